using System;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;
using static EVDEFEN.Travel.DataFabric.Gds.GdsSession;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    public class CrypticIgnoreFunction : CrypticFunctionBase
    {
        public CrypticIgnoreFunction(UapiSessionBase session)
            : base("I", GdsFunctionTypeEnum.Service, session, true)
        { }

        protected override string OnGetErrorText(TerminalRsp response)
        {
            // Two kinds of reply give null and count as success: one containing IGNORED, or the
            // duty-code-not-authorised message. Any other reply is returned joined with CRLF, and
            // a reply without text gives an empty string.
            return response?.TerminalCommandResponse?.Text?.Any(x => x.IndexOf("IGNORED", StringComparison.Ordinal) >= 0) ?? false ? null :
                   response?.TerminalCommandResponse?.Text?.Any(x => x.IndexOf("AG - DUTY CODE NOT AUTHORISED FOR TERMINAL - GALILEO", StringComparison.Ordinal) >= 0) ?? false ? null :
                    response?.TerminalCommandResponse?.Text != null ? String.Join("\r\n", response?.TerminalCommandResponse?.Text) : String.Empty;
        }

        public GdsFunctionResult Ignore(DataContext context, string sessionToken)
        {
            // Success reflects only that a reply arrived; the single message is the session's last
            // analyzed error, which may be null.
            string[] resp = CallTerminalCommand(context, sessionToken, "I");
            return new GdsFunctionResult(resp != null, false, false, false, new string[] { UapiSession.LastAnalyzedError?.ErrorMsg });
        }

        public async System.Threading.Tasks.Task<GdsFunctionResult> IgnoreAsync(DataContext context, string sessionToken, System.Threading.CancellationToken ct)
        {
            // Gives the same result as Ignore, awaited without resuming on the captured context.
            string[] resp = await CallTerminalCommandAsync(context, sessionToken, "I", ct).ConfigureAwait(false);
            return new GdsFunctionResult(resp != null, false, false, false, new string[] { UapiSession.LastAnalyzedError?.ErrorMsg });
        }
    }
}
