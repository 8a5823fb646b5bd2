/*
 * Sends a Read_2 request with action code 12 and booking part Unknown. EtkAsync returns the base
 * task directly without awaiting it, so the caller's await sees the same reply or exception.
 */
using System.Threading;
using BrivoLio;
using webservices.amadeus;
using static EVDEFEN.Travel.DataFabric.Gds.GdsBookingPartEnum;
using static EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum;


namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class PNR_AddMultiElements_ETK : PNR_AddMultiElementsFunction
    {
        public PNR_AddMultiElements_ETK(AmadeusSession session)
            : base("ETK", Read_2, session, new[] { 12 }, EVDEFEN.Travel.DataFabric.Gds.GdsBookingPartEnum.Unknown)
        {
        }

        public System.Threading.Tasks.Task<PNR_Reply6> EtkAsync(DataContext context, CancellationToken ct)
        {
            return CallAsync(context, ct);
        }
    }
}
