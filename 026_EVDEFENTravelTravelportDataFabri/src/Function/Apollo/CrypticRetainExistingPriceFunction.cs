/*
 * Sends T:R to keep the booking's existing price and reports whether some reply line reads only
 * '*'. Both OnGetErrorText and RetainPriceAsync use that line as the sign of acceptance.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo
{
    public class CrypticRetainExistingPriceFunction : CrypticFunctionBase
    {
        public CrypticRetainExistingPriceFunction(UapiSessionBase session)
            : base("T:R", GdsFunctionTypeEnum.DataRetrieval, session)
        {
        }

        protected override string OnGetErrorText(TerminalRsp response)
        {
            if (response?.TerminalCommandResponse?.Text != null && response.TerminalCommandResponse.Text.Any(x => x.Trim() == "*"))
            {
                return null;
            }

            // When some lines contain ERROR in any letter case, only those lines become the error
            // text; otherwise the whole reply is joined. Example: lines '>T:R' and 'Error 12' give
            // just 'Error 12'.
            if (response?.TerminalCommandResponse?.Text != null && response.TerminalCommandResponse.Text.Any(x => x.IndexOf("ERROR", System.StringComparison.InvariantCultureIgnoreCase) >= 0))
            {
                return string.Join("\r\n", response.TerminalCommandResponse.Text.Where(x => x.IndexOf("ERROR", System.StringComparison.InvariantCultureIgnoreCase) >= 0));
            }

            return string.Join("\r\n", response?.TerminalCommandResponse?.Text);
        }

        public async Task<bool> RetainPriceAsync(DataContext context, string sessionToken, CancellationToken ct)
        {
            // A reply without a '*' line, including a null reply, gives false.
            var resp = await CallTerminalCommandAsync(context, sessionToken, "T:R", ct)
                .ConfigureAwait(false);
            
            if (resp != null && resp.Any() && resp.Any(x => x.Trim() == "*"))
            {
                return true;
            }

            return false;
        }
    }
}
