/*
 * Refunds an EMD in full by sending a chain of Amadeus cryptic commands over one session and
 * reading the free-text reply to each. FullRefundEmdAsync sets CommandText before each CallAsync,
 * and CallServiceAsync wraps that text in a Command_Cryptic SOAP request with headers taken from
 * ASession. The chain is TRF for the document, then an optional TRFU waiver update, then TRFP. Any
 * bad reply sends TRFIG and the method returns false. AnalyzeError classifies reply text, and the
 * two fields carry the session's last error across each TRFIG call.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class Command_CrypticEmdFullRefundFunction : AmadeusFunctionBase<Command_CrypticReply>
    {
        /// <summary>
        /// _lastErrorCommand and _lastCommandError hold the failed command text and
        /// ASession.LastAnalyzedError while TRFIG is sent. SetLastCommandError then puts that error
        /// back on the session once TRFIG has run.
        /// </summary>
        private string _lastErrorCommand;
        private AnalyzeErrorResult _lastCommandError;

        public Command_CrypticEmdFullRefundFunction(AmadeusSession session)
            : base("Command_CrypticFullRefundFunction", GdsFunctionTypeEnum.Output, session, GdsBookingPartEnum.EPD)
        { }

        /// <summary>
        /// Set by FullRefundEmdAsync before each CallAsync and read by CallServiceAsync. The
        /// instance holds one command at a time, so concurrent calls on one instance would
        /// overwrite each other's command.
        /// </summary>
        private string CommandText { get; set; }

        protected override Task<Command_CrypticReply> CallServiceAsync(DataContext context)
        {
            // Wraps CommandText as the cryptic text with message function "F"; the reply comes
            // back as free text in longTextString.textStringDetails.
            var req = new Command_Cryptic()
            {
                messageAction = new Command_CrypticMessageAction() { messageFunctionDetails = new Command_CrypticMessageActionMessageFunctionDetails() { messageFunction = "F" } },
                longTextString = new Command_CrypticLongTextString() { textStringDetails = CommandText }
            };
            // FunctionName follows the command being sent, so in turn it reads TRF..., TRFIG,
            // TRFU... or TRFP.
            FunctionName = CommandText;

            // A null ASession stops the call before any request is built or sent.
            if (ASession == null)
                throw new System.ApplicationException("_session is not AmadeusSession");

            // The endpoint is the backend base URL with the WSAP path appended.
            AmadeusWebServicesBinding soap = new AmadeusWebServicesBinding
            {
                Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
            };

            Session session;
            TransactionFlowLink transactionFlowLink;
            AMA_SecurityHostedUser securityHostedUser;
            // PrepareHeaders fills the session, transaction flow link and hosted security user
            // headers for this context before the SOAP call.
            ASession.PrepareHeaders(context, out session, out transactionFlowLink, out securityHostedUser);
            return soap.Command_CrypticAsync(ASession.SessionSoapClient, req, session, transactionFlowLink, securityHostedUser, GetLogItem(context), null);
        }

        /// <summary>
        /// Returns no error text for any reply; the reply text is inspected in AnalyzeError and in
        /// FullRefundEmdAsync instead.
        /// </summary>
        protected override string GetErrorText(DataContext context, Command_CrypticReply reply)
        {
            return null;
        }

        /// <summary>
        /// These matches are culture-sensitive and case-sensitive, unlike the OrdinalIgnoreCase
        /// checks in FullRefundEmdAsync.
        /// </summary>
        protected override AnalyzeErrorResult AnalyzeError(string errorText, Command_CrypticReply reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            // The pending message is tested first because it also contains "REFUND RECORD" and
            // would otherwise be classed as Ok below; it is returned as NoRepeat carrying the
            // reply text.
            if (reply?.longTextString?.textStringDetails?.IndexOf("REFUND RECORD PENDING - ACTION OR IGNORE") >= 0)
            {
                return AnalyzeErrorResult.NoRepeat(reply.longTextString?.textStringDetails);
            }
            // A refund record display, or any text containing "OK ", counts as success; for
            // example, TRFP's "OK - REFUND PROCESSED".
            if (reply?.longTextString?.textStringDetails?.IndexOf("REFUND RECORD") >= 0 || reply?.longTextString?.textStringDetails?.IndexOf("OK ") >= 0)
            {
                return AnalyzeErrorResult.Ok();
            }
            // Anything else, including a null reply or missing text, is NoRepeat carrying that
            // text, which may be null.
            return AnalyzeErrorResult.NoRepeat(reply?.longTextString?.textStringDetails);
        }

        /// <summary>
        /// Refunds EMD. Ignores a pending refund record and retries once if the refund is pending.
        /// </summary>
        /// <param name="waiverCode">A unique tracking code populated in data field WA within an order</param>
        public async Task<bool> FullRefundEmdAsync(DataContext context, string emdNo, string waiverCode, CancellationToken ct)
        {
            // The number gets a hyphen after its first three characters unless it already has one,
            // so "1234567890123" becomes "TRF123-4567890123/EMD". A hyphen-free number shorter
            // than three characters makes Substring throw.
            CommandText = "TRF" + (emdNo.IndexOf("-", System.StringComparison.Ordinal) >= 0 ? emdNo : emdNo.Substring(0, 3) + "-" + emdNo.Substring(3)) + "/EMD";
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            // A pending refund record is ignored with TRFIG and TRF is sent once more. A second
            // pending reply is caught by the failure check below.
            if (answer?.longTextString?.textStringDetails?.IndexOf("REFUND RECORD PENDING - ACTION OR IGNORE", System.StringComparison.OrdinalIgnoreCase) >= 0)
            {
                // reset
                _lastCommandError = ASession.LastAnalyzedError;
                // The failing TRF text and the session's analysed error are saved before
                // CommandText switches to TRFIG.
                _lastErrorCommand = CommandText;

                CommandText = "TRFIG";
                // The TRFIG reply is not stored or checked.
                await CallAsync(context, ct).ConfigureAwait(false);

                // The TRF command is rebuilt with the same hyphen rule because CommandText now
                // holds TRFIG.
                CommandText = "TRF" + (emdNo.IndexOf("-", System.StringComparison.Ordinal) >= 0 ? emdNo : emdNo.Substring(0, 3) + "-" + emdNo.Substring(3)) + "/EMD";

                // Restore error hot hosted sessions
                if (_lastCommandError != null)
                    ASession.SetLastCommandError(_lastErrorCommand, _lastCommandError);

                // This second TRF reply replaces answer and goes through the same checks as a
                // first reply.
                answer = await CallAsync(context, ct).ConfigureAwait(false);
            }

            // Empty text, an office mismatch, or a record still pending after the retry each fail
            // the refund. The pending record is ignored with TRFIG, the saved error is restored
            // and false is returned.
            if (string.IsNullOrWhiteSpace(answer?.longTextString?.textStringDetails) ||
                answer.longTextString?.textStringDetails.IndexOf("REFUNDING OFFICE MUST BE THE SAME AS VALIDATING OFFICE", System.StringComparison.OrdinalIgnoreCase) >= 0 ||
                answer.longTextString?.textStringDetails.IndexOf("REFUND RECORD PENDING - ACTION OR IGNORE", System.StringComparison.OrdinalIgnoreCase) >= 0)
            {
                // reset
                _lastCommandError = ASession.LastAnalyzedError;
                _lastErrorCommand = CommandText;
                CommandText = "TRFIG";
                await CallAsync(context, ct).ConfigureAwait(false);

                // The logged response is the TRF reply, which answer still holds because the TRFIG
                // reply was not stored.
                _logger.Warning("Command {CommandText} bad response: {Response}", CommandText, answer?.longTextString?.textStringDetails);

                // Restore error hot hosted sessions
                if (_lastCommandError != null)
                    ASession.SetLastCommandError(_lastErrorCommand, _lastCommandError);

                return false;
            }

            // The waiver step runs only when waiverCode has non-whitespace text. It sends TRFU/WA
            // plus the code, so code "ABC1" gives "TRFU/WAABC1".
            if (!string.IsNullOrWhiteSpace(waiverCode))
            {
                CommandText = "TRFU/WA" + waiverCode;
                answer = await CallAsync(context, ct).ConfigureAwait(false);
                // Only an empty reply fails this step; any non-empty text lets the flow go on to
                // TRFP.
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

            // TRFP is sent last, and success needs "OK - REFUND PROCESSED" in its reply, ignoring
            // case.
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
            // True means every step that was sent passed its check and TRFP confirmed the refund.
            return true;
        }
    }
}
