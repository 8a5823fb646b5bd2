/*
 * Cancels stored pricings, either all of them or one chosen by its tattoo, with one terminal
 * command each. Both methods report success when the first reply line has any text, without
 * reading that text; an "UNABLE TO CANCEL" reply shows up only through OnGetErrorText.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    public class CrypticRemovePricingsFunction : CrypticFunctionBase
    {
        public CrypticRemovePricingsFunction(UapiSessionBase session)
            : base("FXALL", GdsFunctionTypeEnum.Remove, session)
        {
        }

        #region Async
        protected override string OnGetErrorText(TerminalRsp response)
        {
            // The phrase is searched case-insensitively, and a reply that contains it is joined
            // with ". ". Any other reply, including none, is not an error.
            if (response?.TerminalCommandResponse?.Text?.Any(x => x.IndexOf("UNABLE TO CANCEL", System.StringComparison.OrdinalIgnoreCase) >= 0) == true)
            {
                return string.Join(". ", response.TerminalCommandResponse.Text);
            }
            return null;
        }

        public async Task<bool> RemoveAllPricings(DataContext context, string sessionToken, CancellationToken ct)
        {
            FunctionName = "FXALL";

            string[] lines =
                await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            
            // False for a null or empty reply or a blank first line; any other text counts as
            // success.
            if (lines?.Any() != true || string.IsNullOrWhiteSpace(lines[0]))
                return false;

            return true;
        }
        #endregion

        #region Async
        public async Task<bool> RemovePricing(DataContext context, string sessionToken, string pqTattoo, CancellationToken ct)
        {
            // For example, tattoo "2" gives "FX2", and the command is kept in FunctionName on this
            // instance.
            FunctionName = "FX" + pqTattoo;

            string[] lines =
                await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);

            // Uses the same success rule as RemoveAllPricings.
            if (lines?.Any() != true || string.IsNullOrWhiteSpace(lines[0]))
                return false;

            return true;
        }
        #endregion

    }
}
