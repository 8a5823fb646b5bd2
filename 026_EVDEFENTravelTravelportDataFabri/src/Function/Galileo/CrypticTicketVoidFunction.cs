/*
 * Voids a ticket by sending "TRV" followed by the ticket number as a cryptic terminal command. The
 * sync and async forms return true only when the terminal call returns a non-null response. The
 * error-text override turns a reply into error text unless some line reports the void as
 * processed.
 */
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo {
    public class CrypticTicketVoidFunction : CrypticFunctionBase {
        public CrypticTicketVoidFunction(UapiSessionBase session)
            : base("TRV", GdsFunctionTypeEnum.Cryptic, session, true) {
        }

        protected override string OnGetErrorText(TerminalRsp response) {
            // With a debugger attached, execution pauses on every response that is checked.
            if (Debugger.IsAttached) Debugger.Break();
            // The match is ordinal and case-sensitive. Lines ["TKT", "VOID PROCESSED"] give null,
            // while ["INVALID"] gives "INVALID"; a reply with no text also gives null.
            return response?.TerminalCommandResponse?.Text != null &&
                   response.TerminalCommandResponse.Text.All(o => o.IndexOf("VOID PROCESSED", System.StringComparison.Ordinal) == -1)
                       ? string.Join("\r\n", response.TerminalCommandResponse.Text)
                       : null;
        }

        public bool VoidTicket(DataContext context, string sessionToken, string ticketNumber) {
            // Ticket number "123" becomes the command "TRV123".
            var res = CallTerminalCommand(context, sessionToken, "TRV" + ticketNumber);
            return res != null;
        }

        public async Task<bool> VoidTicketAsync(DataContext context, string sessionToken, string ticketNumber, CancellationToken ct) {
            var resp = await CallTerminalCommandAsync(context, sessionToken, "TRV" + ticketNumber, ct).ConfigureAwait(false);
            return resp != null;
        }
    }
}
