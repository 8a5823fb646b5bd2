/*
 * Deletes stored fares with two separate terminal commands, XT for automatic pricings and XPR for
 * manual ones. OnGetErrorText never reports an error, so success depends only on the reply. Each
 * method returns true when the first reply line is non-blank, whatever it says.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo
{
    public class CrypticRemovePricingsFunction : CrypticFunctionBase
    {
        public CrypticRemovePricingsFunction(UapiSessionBase session)
            : base("XT/XPR", GdsFunctionTypeEnum.Write, session)
        {
        }

        protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
        {
            return null;
        }

        public async Task<bool> RemoveAutomaticPricings(DataContext context, string sessionToken, CancellationToken ct)
        {
            // FunctionName replaces the 'XT/XPR' name from the constructor with the single command
            // actually sent.
            FunctionName = "XT";
            var lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct)
                .ConfigureAwait(false);

            if (lines == null || !lines.Any() || string.IsNullOrWhiteSpace(lines[0]))
            {
                return false;
            }

            return true;
        }

        public async Task<bool> RemoveManualPricings(DataContext context, string sessionToken, CancellationToken ct)
        {
            FunctionName = "XPR";
            var lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct)
                .ConfigureAwait(false);

            if (lines == null || !lines.Any() || string.IsNullOrWhiteSpace(lines[0]))
            {
                return false;
            }

            return true;
        }
    }
}
