/*
 * Reads the ticket list of a booking by sending two cryptic commands in turn on one Amadeus
 * session. GetTicketsAsync first sends "RT" plus the record locator and checks that the reply text
 * contains that locator. Only then does it send "RTTN" and return that reply. Both commands pass
 * through CommandText, which CallServiceAsync copies into FunctionName and into the text of a
 * Command_Cryptic message. That message goes out over the session's SOAP client with the headers
 * from PrepareHeaders. No reply is treated as an error text: GetErrorText gives null, and
 * AnalyzeError wraps the reply text with NoRepeat.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class Command_CrypticGetTicketsFunction : AmadeusFunctionBase<Command_CrypticReply>
    {
        public Command_CrypticGetTicketsFunction(AmadeusSession session) : base("RTTN", GdsFunctionTypeEnum.Read, session)
        {
        }

        /// <summary>
        /// Holds the command for the next call and is reassigned by GetTicketsAsync before each
        /// CallAsync, so calls on one instance must not overlap.
        /// </summary>
        private string CommandText { get; set; }

        protected override Task<Command_CrypticReply> CallServiceAsync(DataContext context)
        {
            // FunctionName tracks the command actually sent, for example "RTABC123" first and then
            // "RTTN".
            FunctionName = CommandText;
            var msg = new Command_Cryptic
            {
                messageAction = new Command_CrypticMessageAction
                {
                    messageFunctionDetails = new Command_CrypticMessageActionMessageFunctionDetails { messageFunction = "F" }
                },
                longTextString = new Command_CrypticLongTextString { textStringDetails = CommandText }
            };

            if (ASession == null) throw new ApplicationException("_session is not AmadeusSession");
            var svc = new AmadeusWebServicesBinding
                { Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP };
            ASession.PrepareHeaders(context, out var session, out var transactionFlowLink,
                out var securityHostedUser);
            // The token given to GetTicketsAsync does not reach this send, because the SOAP call
            // itself always gets CancellationToken.None.
            var sendClient = svc.Command_CrypticAsync(ASession.SessionSoapClient, msg, session,
                transactionFlowLink, securityHostedUser, GetLogItem(context), null, CancellationToken.None);
            return sendClient;
        }

        protected override string? GetErrorText(DataContext context, Command_CrypticReply reply)
        {
            return null;
        }

        protected override AnalyzeErrorResult AnalyzeError(string? errorText, Command_CrypticReply? reply,
            DataContext context, string? errorShortMessage = null, string? errorDescription = null)
        {
            // Whatever the error text is, the reply's own text is handed to NoRepeat, or null when
            // the reply or its text is missing.
            return AnalyzeErrorResult.NoRepeat(reply?.longTextString?.textStringDetails);
        }

        public async Task<Command_CrypticReply?> GetTicketsAsync(DataContext context, string pnr,
            CancellationToken ct)
        {
            CommandText = "RT" + pnr;
            // The reply to opening the booking is only checked to show this booking; only the
            // ticket list reply is returned.
            var openReply = await this.CallAsync(context,ct).ConfigureAwait(false);
            var openText = openReply?.longTextString?.textStringDetails;
            // The match ignores case, so a locator echoed in any case counts. A null reply,
            // missing text, or text without the locator returns null, and RTTN is never sent.
            if (openText == null || openText.IndexOf(pnr, StringComparison.OrdinalIgnoreCase) < 0)
                return null;
            // Sent only after the open check has passed, so it lists the tickets of the booking
            // just displayed on this session.
            CommandText = "RTTN";
            return await this.CallAsync(context, ct).ConfigureAwait(false);
        }
    }
}
