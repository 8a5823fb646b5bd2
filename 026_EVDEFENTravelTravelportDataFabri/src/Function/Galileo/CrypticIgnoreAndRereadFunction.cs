/*
 * Sends the Galileo IR command for a booking and judges success by whether the reply shows that
 * booking's record locator.
 */
using System;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;
using static EVDEFEN.Travel.DataFabric.Gds.GdsSession;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    public class CrypticIgnoreAndRereadFunction : CrypticFunctionBase
    {
        private string _pnr;
        public bool InUse { get; private set; }

        public CrypticIgnoreAndRereadFunction(UapiSessionBase session)
            : base("IR", GdsFunctionTypeEnum.Service, session, true)
        { }

        protected override string OnGetErrorText(TerminalRsp response)
        {
            // Success means a reply line starts with the saved locator; with no locator, any line
            // passes, since every string starts with the empty string. Otherwise the joined text,
            // or an empty string when there is none, is the error.
            return response?.TerminalCommandResponse?.Text?.Any(x => x.StartsWith(_pnr ?? "", StringComparison.Ordinal)) ?? false ? null : response?.TerminalCommandResponse?.Text != null ? String.Join("\r\n", response?.TerminalCommandResponse?.Text) : String.Empty;
        }

        public async System.Threading.Tasks.Task<GdsFunctionResult> IgnoreAndRereadAsync(DataContext context, string sessionToken, string pnr, System.Threading.CancellationToken ct)
        {
            // Stored before the call because OnGetErrorText reads it while checking the reply.
            _pnr = pnr;

            string[] resp = await CallTerminalCommandAsync(context, sessionToken, "IR", ct).ConfigureAwait(false);
            // Success reflects only that a reply came back; the message prefers the session's last
            // error, then this function's, then 'Session closed'.
            return new GdsFunctionResult(resp != null, false, false, false, new string[] { (UapiSession as GdsSession)?.LastAnalyzedError?.ErrorMsg ?? AnalyzedError?.ErrorMsg ?? "Session closed" });
        }
    }
}
