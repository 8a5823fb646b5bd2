/*
 * Runs the "W/TA*" screen command for a given PCC and returns the raw response text. The PCC is
 * stored in a field by GetPccInfo or GetPccInfoAsync and appended to the command text inside
 * CallServiceAsync.
 */
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    public class GetPccInfoFunction : SabreCommandFunction
    {
        private string _pcc;

        public GetPccInfoFunction(SabreSession session) : base("W/TA*", GdsFunctionTypeEnum.Read, session, GdsBookingPartEnum.All)
        {
        }

        protected override Task<SabreCommandLLSRS> CallServiceAsync(DataContext context)
        {
            // FunctionName is rewritten on every call, so a pcc of "AB12" gives "W/TA*AB12", and a
            // null pcc gives just "W/TA*".
            FunctionName = "W/TA*" + _pcc;

            return SabreCallAsync(context, FunctionName, SabreCommandLLSRQRequestOutput.SCREEN);
        }

        [System.Obsolete("Synchronous method will be removed")]
        public string GetPccInfo(DataContext context, string pcc)
        {
            _pcc = pcc;

            var answer = Call(context);
            // This returns null when the call gives no answer, and otherwise the unparsed screen
            // text.
            return answer?.Response;
        }

        public async Task<string> GetPccInfoAsync(DataContext context, string pcc, System.Threading.CancellationToken ct)
        {
            _pcc = pcc;

            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer?.Response;

        }
    }
}
