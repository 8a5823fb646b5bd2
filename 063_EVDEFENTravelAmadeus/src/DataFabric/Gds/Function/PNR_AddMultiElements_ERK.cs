/*
 * Sends a Read_2 request with action code 13 and booking part Unknown through the base call and
 * adds no request body here. ErkAsync is the only entry point and returns the reply as received.
 */
using System.Threading;
using BrivoLio;
using webservices.amadeus;
using static EVDEFEN.Travel.DataFabric.Gds.GdsBookingPartEnum;
using static EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class PNR_AddMultiElements_ERK : PNR_AddMultiElementsFunction
    {
        public PNR_AddMultiElements_ERK(AmadeusSession session)
            : base("ERK", Read_2, session, new[] { 13 }, EVDEFEN.Travel.DataFabric.Gds.GdsBookingPartEnum.Unknown)
        {
        }

        public async System.Threading.Tasks.Task<PNR_Reply6> ErkAsync(DataContext context, CancellationToken ct)
        {
            return await CallAsync(context, ct).ConfigureAwait(false);
        }
    }
}
