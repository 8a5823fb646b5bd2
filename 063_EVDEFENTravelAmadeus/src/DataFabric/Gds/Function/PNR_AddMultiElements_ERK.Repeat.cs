/*
 * Sends the add-elements request in "ERK" mode for the whole PNR with one fixed action code, and
 * returns the base call's reply unchanged.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

public class PNR_AddMultiElements_ERK:PNR_AddMultiElementsFunction
{
    public PNR_AddMultiElements_ERK(AmadeusSession session):base("ERK", GdsFunctionTypeEnum.AllElementsPnr, session, [13])
    {
    }

    public async Task<PNR_Reply6> ErkAsync(DataContext context, CancellationToken ct)
    {
        return await CallAsync(context, ct).ConfigureAwait(false);
    }
}
