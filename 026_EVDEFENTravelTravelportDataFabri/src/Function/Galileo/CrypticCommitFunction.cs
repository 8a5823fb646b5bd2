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
    /// Ends the transaction and retrieves the booking again ("ER"), which saves the changes made in
    /// the work area. The host answers with the booking display; a reply that asks for missing data
    /// or reports a failure is the error.
    /// </summary>
    public class CrypticCommitFunction : CrypticFunctionBase
    {
        /// <summary>
        /// Replies of the end-transaction command that mean the booking was not saved.
        /// </summary>
        protected static readonly string[] NotSavedMarkers =
        {
            "NEED ", "CHECK ", "UNABLE", "INVALID", "NOT ENT", "SIMULT", "VERIFY ", "ERROR", "NO BOOKING FILE", "RESTRICTED",
        };

        public CrypticCommitFunction(UapiSessionBase session) : base("ER", GdsFunctionTypeEnum.CommitChanges, session)
        {
        }

        protected override string OnGetErrorText(TerminalRsp response)
        {
            var lines = response?.TerminalCommandResponse?.Text;
            if (lines == null || lines.Length == 0)
                return "No response";
            return lines.Any(l => NotSavedMarkers.Any(m => l.IndexOf(m, StringComparison.Ordinal) >= 0))
                ? string.Join("\r\n", lines)
                : null;
        }

        public GdsSession.GdsFunctionResult Commit(DataContext context, string sessionToken)
        {
            var resp = CallTerminalCommand(context, sessionToken, FunctionName);
            return ToResult(resp);
        }

        public async Task<GdsSession.GdsFunctionResult> CommitAsync(DataContext context, string sessionToken, CancellationToken ct)
        {
            var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            return ToResult(resp);
        }

        // The error list holds the analyzed host error, if any (as the Worldspan commit does).
        private GdsSession.GdsFunctionResult ToResult(string[] resp) =>
            new(resp != null, resp != null, resp != null, false, new[] { ((GdsSession)UapiSession).LastAnalyzedError?.ErrorMsg });
    }
}
