/*
 * Sends a Read_2 request with action code 11 and booking part Unknown. The blocking and the
 * asynchronous method both hand back the base reply rather than a boolean, so callers receive the
 * returned PNR and must handle a null reply themselves.
 */
using System.Threading;
using BrivoLio;
using webservices.amadeus;
using static EVDEFEN.Travel.DataFabric.Gds.GdsBookingPartEnum;
using static EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class PNR_AddMultiElements_CommitAndRetrieve : PNR_AddMultiElementsFunction
    {
        public PNR_AddMultiElements_CommitAndRetrieve(AmadeusSession session)
            : base("CommitAndRetrieve", Read_2, session, new[] { 11 }, Unknown)
        {
        }

        public PNR_Reply6 CommitAndRetrieve(DataContext context)
        {
            return base.Call(context);
        }

        public async System.Threading.Tasks.Task<PNR_Reply6> CommitAndRetrieveAsync(DataContext context, CancellationToken ct)
        {
            return await CallAsync(context, ct).ConfigureAwait(false);
        }
    }
}
