using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    /// <summary>
    /// Base of the functions that update a filed fare with a ticketing modifier ("TMU1EB/TEXT"):
    /// a reply without an error marker means the filed fare took the modifier.
    /// </summary>
    public abstract class CrypticPricingModifierFunction : CrypticFunctionBase
    {
        private static readonly string[] ErrorMarkers = { "INVALID", "UNABLE", "NOT ALLOWED", "CHECK ", "ERROR", "FORMAT", "NO FILED FARE", "RESTRICTED", "NOT ENT" };

        protected CrypticPricingModifierFunction(string functionName, UapiSessionBase session)
            : base(functionName, GdsFunctionTypeEnum.ChangeBooking, session)
        {
        }

        protected override string OnGetErrorText(TerminalRsp response)
        {
            var lines = response?.TerminalCommandResponse?.Text;
            if (lines == null || lines.Length == 0)
                return "No response";
            return lines.Any(l => ErrorMarkers.Any(m => l.IndexOf(m, StringComparison.Ordinal) >= 0)) ? string.Join("\r\n", lines) : null;
        }

        /// <summary>
        /// Sends "TMU" + the filed fare number + the modifier.
        /// </summary>
        protected async Task<bool> UpdateAsync(DataContext context, string sessionToken, string pricingTattoo, string modifier, CancellationToken ct)
        {
            if (string.IsNullOrWhiteSpace(pricingTattoo))
                return false;
            FunctionName = $"TMU{pricingTattoo.Trim()}{modifier}";
            var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            return resp?.Length > 0;
        }
    }
}
