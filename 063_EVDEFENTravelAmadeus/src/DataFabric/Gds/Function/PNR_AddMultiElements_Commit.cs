/*
 * Sends a Read_2 request with the single action code 10 and booking part Unknown, and reports the
 * outcome as a boolean. The blocking and the asynchronous method each return true exactly when the
 * base call yields a non-null reply, and both discard the reply itself.
 */
using System.Threading;
using BrivoLio;
using webservices;
using webservices.amadeus;
using static EVDEFEN.Travel.DataFabric.Gds.GdsBookingPartEnum;
using static EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class PNR_AddMultiElements_Commit : PNR_AddMultiElementsFunction
    {
        public PNR_AddMultiElements_Commit(AmadeusSession session)
            : base("Commit", Read_2, session, new int[] { 10 }, Unknown)
        {
        }
                
        public bool Commit(DataContext context)
        {
            var reply = base.Call(context);
            return reply != null;
        }

        public async System.Threading.Tasks.Task<bool> CommitAsync(DataContext context, CancellationToken ct)
        {
            var reply = await CallAsync(context, ct).ConfigureAwait(false);
            return reply != null;
        }
    }
}
