/*
 * Drives a voluntary ticket refund through Sabre's cryptic screens. RefundAsync builds the first
 * WFR entry from the TicketToRefund and sends it, then loops: it hands each HTML screen to a
 * ScreenParser, which returns the next entry to type. CallServiceAsync sends whatever _command
 * holds, so the loop advances only by reassigning that field. The loop stops when the parser
 * returns "OK" (refunded) or null, when the parser has set a quit reason, or after 15 rounds.
 * Every outcome is written back to the TicketToRefund's Error, Refunded and, on some failures,
 * TryRestartRefund.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using NodaTime;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function.TicketScreens;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Utils;
using EVDEFEN.Travel.Sabre.History;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    public class TicketVoluntaryRefundCrypticFunction : SabreFunctionBase<webservices.sabre.SabreCommandLLSRS>
    {
        /// <summary>
        /// onlyTaxes and allTaxes only change the first entry's letter and the dry-run check.
        /// toRefund is both the input and the object where RefundAsync reports the result.
        /// </summary>
        public TicketVoluntaryRefundCrypticFunction(SabreSession session, TicketToRefund toRefund, bool onlyTaxes, bool allTaxes) : base("WFRx", "SabreCommandLLSRQ",
            functionType: GdsFunctionTypeEnum.Refund, session, GdsBookingPartEnum.Processing)
        {
            _toRefund = toRefund;
            _onlyTaxes = onlyTaxes;
            _allTaxes = allTaxes;
        }


        protected override string GetErrorText(DataContext context, webservices.sabre.SabreCommandLLSRS reply)
        {
            // The reply is read null-safely, so a missing response still reaches GetErrors, with
            // null ApplicationResults.
            return GetErrors(reply?.ApplicationResults);
        }

        protected override Task<webservices.sabre.SabreCommandLLSRS> CallServiceAsync(DataContext context)
        {
            var sqr = new webservices.sabre.SabreCommandLLSRQ()
            {
                Request = new webservices.sabre.SabreCommandLLSRQRequest()
                {
                    HostCommand = _command,
                    Output = webservices.sabre.SabreCommandLLSRQRequestOutput.HTML,
                    OutputSpecified = true,

                    MDRSubset = null
                }
            };
            // The entry is recorded before the call, so the error messages set in RefundAsync name
            // the entry that was actually sent last.
            LastSabreCommand = _command;

            if (SabreGdsSession == null)
                throw new ApplicationException("_session is not SabreSession");
            var web = new webservices.sabre.SabreCommandSoapBinding()
            {
                    Url = SabreSession.Backend.BaseUrl
            };
            return web.SabreCommandLLSRQAsync(SabreGdsSession.SessionSoapClient, sqr, GetMessageHeader(), SabreGdsSession.GetSecurityHeader(), GetLogItem(context));
        }


        private readonly TicketToRefund _toRefund;
        private readonly bool _onlyTaxes;
        private readonly bool _allTaxes;

        /// <summary>
        /// The cryptic entry sent by the next call. It starts as BuildCommand's result and is
        /// replaced by the parser after each screen; "OK" or null means stop.
        /// </summary>
        private string _command;


        /// <summary>
        /// Builds the opening entry: WFR, then N or T when only taxes are refunded (T for all
        /// taxes), then the ticket number, then one ¥-prefixed qualifier per non-blank optional
        /// field in a fixed order. Example: onlyTaxes true, allTaxes false, TicketNo 1234567890,
        /// tattoo 2 and waiver W1 give WFRN1234567890¥N2¥RC/W1.
        /// </summary>
        private string BuildCommand()
        {
            var sb = new StringBuilder("WFR");
            if (_onlyTaxes)
                sb.Append(_allTaxes ? 'T' : 'N');
            sb.Append(_toRefund.TicketNo); 
            if (!string.IsNullOrWhiteSpace(_toRefund.TicketPaxTatoo))
                sb.AppendFormat("¥N{0}", _toRefund.TicketPaxTatoo);
            if (!string.IsNullOrWhiteSpace(_toRefund.TicketCarrierCode))
                sb.AppendFormat("¥A{0}", _toRefund.TicketCarrierCode);
            if (!string.IsNullOrWhiteSpace(_toRefund.WaiverCode))
                sb.AppendFormat("¥RC/{0}", _toRefund.WaiverCode);
            if (!string.IsNullOrWhiteSpace(_toRefund.Endorsement))
                sb.AppendFormat("¥ED/{0}", _toRefund.Endorsement);
            if (!string.IsNullOrWhiteSpace(_toRefund.TourCode))
                sb.AppendFormat("¥U{0}", _toRefund.TourCode);
            return sb.ToString();
        }
        
        
        
        
        
        public async Task<bool> RefundAsync(DataContext context, CancellationToken ct)
        {
            _command = BuildCommand();
            FunctionName = _command;

            // In dry-run mode only the tax-only, all-taxes refund is stopped here, before anything
            // is sent, and the error text asks for the entry to be run by hand. Other refunds go
            // on; the parser is told separately whether the global dry run is on.
            if (SabreGdsSession.IsDryRun(context) && _onlyTaxes && _allTaxes)
            {
                SabreGdsSession.SetLastCommandError(_command, AnalyzeErrorResult.NoRepeat($"Processing aborted because test mode is enabled.\nThe command {_command} must be executed.\n \nThe system cannot automatically refund the ticket. Manual intervention required.", null));
                _toRefund.Error = SabreGdsSession.LastCommandError;
                _toRefund.Refunded = false;
                return false;
            }

            var iterationCounter = 0;
            var lastResponse     = (string)null;
            var screenParser     = new ScreenParser(SabreGdsSession.IsGlobalDryRun);
            var quitReason       = (string)null;
            do
            {
                // At most 15 entries are sent. The 16th pass aborts before calling, records a
                // stuck-refund history item with the last screen, and copies the parser's restart
                // hint.
                iterationCounter++;
                if (iterationCounter > 15)
                {
                    SabreGdsSession.SetLastCommandError(LastSabreCommand, AnalyzeErrorResult.NoRepeat("Too many iterations were made when refunding a ticket. Something is going wrong. Deliberate exit from the refund procedure. The intervention of system developers is required."));
                    HistoryItemTaxRefundStuck.Record(context, SabreGdsSession, lastResponse, _toRefund.TicketNo);
                    _toRefund.Error            = "Too many screen repeats. The processing algorithm got stuck.";
                    _toRefund.Refunded         = false;
                    _toRefund.TryRestartRefund = screenParser.TryRestartRefund;
                    return false;
                }
                var answer = await CallAsync(context, ct).ConfigureAwait(false);
                if (answer == null)
                {
                    // A null answer ends the refund with the session's last error, or a default
                    // text when none was recorded.
                    _toRefund.Error    = SabreGdsSession.LastCommandError ?? "No response from Sabre.";
                    _toRefund.Refunded = false;
                    return false;
                }
                // A quit reason from the previous screen is acted on only here, after the entry
                // the parser returned with it has already been sent. The screen quoted is the one
                // that caused the quit, not the reply to that entry.
                if (quitReason != null)
                {
                    SabreGdsSession.SetLastCommandError(LastSabreCommand, AnalyzeErrorResult.NoRepeat(quitReason+ "\nThe system cannot automatically refund the ticket. Manual intervention required.\n\nLast screen:\n" + lastResponse));
                    _toRefund.Error            = SabreGdsSession.LastCommandError;
                    _toRefund.Refunded         = false;
                    _toRefund.TryRestartRefund = screenParser.TryRestartRefund;
                    return false;
                }
                 
                lastResponse = answer.Response;
                // The flag passed here is true on the 14th round, one round before the iteration
                // limit.
                _command     = await screenParser.PrepareNextCommandAsync(context, answer.Response, _toRefund, iterationCounter==14, ct);
                quitReason   = screenParser.QuitReason;

                // Later rounds are labelled by their number instead of the entry text.
                FunctionName = $"WFR_mask({iterationCounter})";
            } while (_command!=null && _command!="OK");

            // "OK" is the parser's signal that the refund completed; it is never sent.
            if (_command == "OK")
            {
                _toRefund.Refunded = true;
                return true;
            }
            

            // This is reached when the parser returned null. The last screen is matched by ordinal
            // substring to pick a specific message, or else reported as unsupported; in every case
            // the raw screen is appended.
            if (lastResponse.IndexOf("TKT NOT QUALIFIED FOR TAX ONLY REFUND", StringComparison.Ordinal) >= 0)
                _toRefund.Error = "The ticket cannot be refunded as it's not available in the ticket database (WTDB).\n" + lastResponse;
            else if (lastResponse.IndexOf("NO NAMES", StringComparison.Ordinal) >= 0)
                _toRefund.Error = "Ticket refund is rejected by GDS because the passenger with selected name does not exist in the PNR.\n"+lastResponse;
            else
                _toRefund.Error = "Unsupported screen or Sabre response.\n"+lastResponse;
            
            _toRefund.Refunded = false;
            return false;
        }
    }
}
