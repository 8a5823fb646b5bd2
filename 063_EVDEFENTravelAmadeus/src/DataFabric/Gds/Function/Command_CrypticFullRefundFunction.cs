/*
 * Refunds a ticket by sending a chain of Amadeus cryptic commands over one session and reading the
 * free-text reply to each. RefundTicketAsync sets CommandText before each CallAsync, and
 * CallServiceAsync turns it into a Command_Cryptic SOAP request with headers from ASession. The
 * chain is TRF for the ticket, then an optional TRFU waiver update using option RM or the given
 * option, then TRFP. Any bad reply sends TRFIG and returns false. AnalyzeError sorts reply text,
 * and the two fields carry the session's last error across each TRFIG call.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class Command_CrypticFullRefundFunction : AmadeusFunctionBase<Command_CrypticReply>
    {
        /// <summary>
        /// These two fields save the failed command text and ASession.LastAnalyzedError before
        /// TRFIG is sent. SetLastCommandError then restores them on the session after TRFIG.
        /// </summary>
        private string _lastErrorCommand;
        private AnalyzeErrorResult _lastCommandError;

        public Command_CrypticFullRefundFunction(AmadeusSession session)
            : base(nameof(Command_CrypticFullRefundFunction), GdsFunctionTypeEnum.Output, session, GdsBookingPartEnum.EPD)
        { }

        /// <summary>
        /// Written by RefundTicketAsync before every CallAsync and read by CallServiceAsync, so one
        /// instance runs one command at a time.
        /// </summary>
        private string CommandText { get; set; }

        protected override Task<Command_CrypticReply> CallServiceAsync(DataContext context)
        {
            // FunctionName is updated to the command text on each call.
            FunctionName = CommandText;
            var req = new Command_Cryptic()
            {
                messageAction = new Command_CrypticMessageAction() { messageFunctionDetails = new Command_CrypticMessageActionMessageFunctionDetails() { messageFunction = "F" } },
                longTextString = new Command_CrypticLongTextString() { textStringDetails = CommandText }
            };

            // A null ASession stops the call before the SOAP binding is created.
            if (ASession == null)
                throw new System.ApplicationException("_session is not AmadeusSession");

            // The endpoint is the backend base URL followed by the WSAP path.
            AmadeusWebServicesBinding soap = new AmadeusWebServicesBinding
            {
                Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
            };

            Session session;
            TransactionFlowLink transactionFlowLink;
            AMA_SecurityHostedUser securityHostedUser;
            // PrepareHeaders fills the session, transaction flow link and hosted security user
            // headers from the context.
            ASession.PrepareHeaders(context, out session, out transactionFlowLink, out securityHostedUser);
            return soap.Command_CrypticAsync(ASession.SessionSoapClient, req, session, transactionFlowLink, securityHostedUser, GetLogItem(context), null);
        }

        /// <summary>
        /// No error text is derived from the reply; the text is judged in AnalyzeError and in
        /// RefundTicketAsync.
        /// </summary>
        protected override string GetErrorText(DataContext context, Command_CrypticReply reply)
        {
            return null;
        }

        /// <summary>
        /// Matching here is culture-sensitive and case-sensitive, while RefundTicketAsync matches
        /// with OrdinalIgnoreCase.
        /// </summary>
        protected override AnalyzeErrorResult AnalyzeError(string errorText, Command_CrypticReply reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            // The pending message must be tested before the "REFUND RECORD" test, since it
            // contains that phrase and would otherwise be classed as Ok.
            if (reply?.longTextString?.textStringDetails?.IndexOf("REFUND RECORD PENDING - ACTION OR IGNORE") >= 0)
            {
                return AnalyzeErrorResult.NoRepeat(reply.longTextString?.textStringDetails);
            }
            // Text with "REFUND RECORD" or "OK " is success; for example, "OK - REFUND PROCESSED"
            // after TRFP.
            if (reply?.longTextString?.textStringDetails?.IndexOf("REFUND RECORD") >= 0 || reply?.longTextString?.textStringDetails?.IndexOf("OK ") >= 0)
            {
                return AnalyzeErrorResult.Ok();
            }
            // All other text, and a null reply, gives NoRepeat with that text, which may be null.
            return AnalyzeErrorResult.NoRepeat(reply?.longTextString?.textStringDetails);
        }

        /// <summary>
        /// Refunds ticket. Ignores a pending refund record and retries once if the refund is pending.
        /// </summary>
        /// <param name="waiverCode">A unique tracking code populated in data field WA within an order</param>
        /// <param name="waiverOption">Waiver option: Default RM or RO</param>
        public async Task<bool> RefundTicketAsync(DataContext context, string ticketNo, string waiverCode, string waiverOption, CancellationToken ct)
        {
            // The number gets a hyphen after three characters unless it already has one:
            // "1234567890123" becomes "TRF1234-567890123" is not produced; the result is
            // "TRF123-4567890123". A hyphen-free ticketNo shorter than three characters throws in
            // Substring.
            CommandText = "TRF" + (ticketNo.IndexOf("-", System.StringComparison.Ordinal) >= 0 ? ticketNo : ticketNo.Substring(0, 3) + "-" + ticketNo.Substring(3));
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            // On a pending refund record, TRFIG ignores it and TRF is sent one more time; a second
            // pending reply fails in the check below.
            if (answer?.longTextString?.textStringDetails?.IndexOf("REFUND RECORD PENDING - ACTION OR IGNORE", System.StringComparison.OrdinalIgnoreCase) >= 0)
            {
                // reset
                _lastCommandError = ASession.LastAnalyzedError;
                // The TRF text and the session's analysed error are kept before CommandText
                // becomes TRFIG.
                _lastErrorCommand = CommandText;

                CommandText = "TRFIG";
                await CallAsync(context, ct).ConfigureAwait(false);

                // TRF is rebuilt because CommandText was overwritten with TRFIG.
                CommandText = "TRF" + (ticketNo.IndexOf("-", System.StringComparison.Ordinal) >= 0 ? ticketNo : ticketNo.Substring(0, 3) + "-" + ticketNo.Substring(3));

                // Restore error hot hosted sessions
                if (_lastCommandError != null)
                    ASession.SetLastCommandError(_lastErrorCommand, _lastCommandError);

                // The retry reply replaces answer and faces the same checks as a first reply.
                answer = await CallAsync(context, ct).ConfigureAwait(false);
            }

            // The refund fails on empty text, an office mismatch, or a record still pending. TRFIG
            // ignores the record, the saved error is restored, and false is returned.
            if (string.IsNullOrWhiteSpace(answer?.longTextString?.textStringDetails) ||
                answer.longTextString?.textStringDetails.IndexOf("REFUNDING OFFICE MUST BE THE SAME AS VALIDATING OFFICE", System.StringComparison.OrdinalIgnoreCase) >= 0 ||
                answer.longTextString?.textStringDetails.IndexOf("REFUND RECORD PENDING - ACTION OR IGNORE", System.StringComparison.OrdinalIgnoreCase) >= 0)
            {
                // reset
                _lastCommandError = ASession.LastAnalyzedError;
                _lastErrorCommand = CommandText;
                CommandText = "TRFIG";
                await CallAsync(context, ct).ConfigureAwait(false);

                // The logged response is the TRF reply; the TRFIG reply was never assigned to
                // answer.
                _logger.Warning("Command {CommandText} bad response: {Response}", CommandText, answer?.longTextString?.textStringDetails);

                // Restore error hot hosted sessions
                if (_lastCommandError != null)
                    ASession.SetLastCommandError(_lastErrorCommand, _lastCommandError);

                return false;
            }

            // The waiver update runs only when waiverCode has non-whitespace text.
            if (!string.IsNullOrWhiteSpace(waiverCode))
            {
                // An empty or whitespace option falls back to RM. Code "ABC1" with no option sends
                // "TRFU/RMABC1", and with option "RO" it sends "TRFU/ROABC1".
                if (string.IsNullOrWhiteSpace(waiverOption))
                    waiverOption = "RM";
                CommandText = "TRFU/" + waiverOption + waiverCode;
                answer = await CallAsync(context, ct).ConfigureAwait(false);
                // Only an empty reply fails the waiver step; any other text continues to TRFP.
                if (string.IsNullOrWhiteSpace(answer?.longTextString?.textStringDetails))
                {
                    // reset
                    _lastCommandError = ASession.LastAnalyzedError;
                    _lastErrorCommand = CommandText;
                    CommandText = "TRFIG";
                    await CallAsync(context, ct).ConfigureAwait(false);

                    // Restore error hot hosted sessions
                    if (_lastCommandError != null)
                        ASession.SetLastCommandError(_lastErrorCommand, _lastCommandError);

                    _logger.Warning("Command {CommandText} empty response", CommandText);

                    return false;
                }
            }

            // TRFP is sent last; its reply must contain "OK - REFUND PROCESSED", ignoring case.
            CommandText = "TRFP";
            answer = await CallAsync(context, ct).ConfigureAwait(false);
            if (string.IsNullOrWhiteSpace(answer?.longTextString?.textStringDetails) ||
                answer.longTextString?.textStringDetails.IndexOf("OK - REFUND PROCESSED", System.StringComparison.OrdinalIgnoreCase) < 0)
            {
                // reset
                _lastCommandError = ASession.LastAnalyzedError;
                _lastErrorCommand = CommandText;
                CommandText = "TRFIG";
                await CallAsync(context, ct).ConfigureAwait(false);

                // Restore error hot hosted sessions
                if (_lastCommandError != null)
                    ASession.SetLastCommandError(_lastErrorCommand, _lastCommandError);

                _logger.Warning("Command {CommandText} bad response: {Response}", CommandText, answer?.longTextString?.textStringDetails);
                return false;
            }
            // Reached only after TRF, any waiver update and TRFP all passed their checks.
            return true;
        }
    }
}
