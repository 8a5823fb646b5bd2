/*
 * Sends an Ignore_3 request with action code 21 and booking part Unknown, and reports the outcome
 * as a boolean. It adds no error handling of its own and does not consult NoSession. Both methods
 * return true only for a non-null reply and drop the reply itself.
 */
using System.Threading;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;
using static EVDEFEN.Travel.DataFabric.Gds.GdsBookingPartEnum;
using static EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class PNR_AddMultiElements_IgnoreAndRetrieve : PNR_AddMultiElementsFunction
    {
        public PNR_AddMultiElements_IgnoreAndRetrieve(AmadeusSession session)
            : base("IgnoreAndRetrieve", Ignore_3, session, new[] { 21 }, EVDEFEN.Travel.DataFabric.Gds.GdsBookingPartEnum.Unknown)
        {
        }

        public bool IgnoreAndRetrieve(DataContext context)
        {
            var reply = base.Call(context);
            return reply != null;
        }

        public async System.Threading.Tasks.Task<bool> IgnoreAndRetrieveAsync(DataContext context, CancellationToken ct)
        {
            var reply = await CallAsync(context, ct).ConfigureAwait(false);
            return reply != null;
        }
    }
}
