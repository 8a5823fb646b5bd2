/*
 * Sends the fixed 4PQC terminal command through the base class and treats any response line
 * containing "OK COPY COMPLETE" as success. The sync and async copy methods return that check as a
 * bool. The error-text override uses the same marker, so a successful response yields no error
 * text.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan
{
    public class Cryptic4PQCFunction : CrypticFunctionBase
    {
        public Cryptic4PQCFunction(UapiSessionBase session)
            : base("4PQC", GdsFunctionTypeEnum.Auxuliary, session)
        {
        }

        public bool CopyTr(DataContext context, string sessionToken)
        {
            var lines = CallTerminalCommand(context, sessionToken, FunctionName);
            return lines != null && lines.Any(s => s.IndexOf("OK COPY COMPLETE", System.StringComparison.Ordinal) >= 0);
        }

        public async Task<bool> CopyTrAsync(DataContext context, string sessionToken, CancellationToken ct)
        {
            var lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            return lines != null && lines.Any(s => s.IndexOf("OK COPY COMPLETE", System.StringComparison.Ordinal) >= 0);
        }

        protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
        {
            if (response.TerminalCommandResponse.Text?.Any(s => s.IndexOf("OK COPY COMPLETE", System.StringComparison.Ordinal) >= 0) == true)
                return null;
            // Any other response is reported as all its text lines joined with CRLF; a response
            // with null text gives null.
            return response.TerminalCommandResponse.Text != null
                ? string.Join("\r\n", response.TerminalCommandResponse.Text)
                : null;
        }
    }
}
