/*
 * Adds a remark by sending "NP." plus the text as a cryptic terminal command of the ModifiedPnr
 * type. The sync and async forms return whether the terminal call gave a non-null response. The
 * error-text override accepts a reply when any line ends with " *" once trailing whitespace is
 * trimmed. Otherwise it joins all lines with CRLF into the error text.
 */
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo {
    public class CrypticWriteRemarkFunction : CrypticFunctionBase {
        public CrypticWriteRemarkFunction(UapiSessionBase session)
            : base("NP", GdsFunctionTypeEnum.ModifiedPnr, session, true) {
        }

        protected override string OnGetErrorText(TerminalRsp response) {
            if (response?.TerminalCommandResponse?.Text == null) {
                return null;
            }

            if (Debugger.IsAttached) {
                Debugger.Break();
            }
            // Null lines count as non-matching through ?? false. "DONE *  " trims to end with " *"
            // and gives null, while ["ERR"] gives "ERR".
            return response.TerminalCommandResponse.Text.Any(s => s?.TrimEnd().EndsWith(" *") ?? false)
                       ? null
                       : string.Join("\r\n", response.TerminalCommandResponse.Text);
        }

        public bool WriteRemark(DataContext context, string sessionToken, string text) {
            // Text "ABC" becomes the command "NP.ABC".
            var res = CallTerminalCommand(context, sessionToken, "NP." + text);
            return res != null;
        }

        public async Task<bool> WriteRemarkAsync(DataContext context, string sessionToken, string text, CancellationToken ct) {
            var resp = await CallTerminalCommandAsync(context, sessionToken, "NP." + text, ct).ConfigureAwait(false);
            return resp != null;
        }
    }
}
