/*
 * Sends the add-elements request in "ETK" mode with its own single action code. EtkAsync returns
 * the base call's task directly instead of awaiting it.
 */
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

public class PNR_AddMultiElements_ETK:PNR_AddMultiElementsFunction
{
    public PNR_AddMultiElements_ETK(AmadeusSession session):base("ETK", GdsFunctionTypeEnum.AllElementsPnr, session, [12])
    {
    }

    public Task<PNR_Reply6> EtkAsync(DataContext context, System.Threading.CancellationToken ct)
    {
        return CallAsync(context, ct);
    }
}
