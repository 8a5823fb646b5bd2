/*
 * Refunds a ticket through Sabre's cryptic WFR refund mask by driving a screen dialogue.
 * RefundAsync sends the initial WFR command built from the TicketToRefund, then hands each
 * response to a ScreenParser. The parser returns the next command, "OK" on completion or null when
 * it cannot continue, and may set a QuitReason. CallServiceAsync sends whatever is in _command, so
 * the loop updates that field before each CallAsync. The outcome, error text and restart hint are
 * written back onto the TicketToRefund given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function.TicketScreens;

using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
	public class TicketInvoluntaryRefundCrypticFunction : SabreFunctionBase<SabreCommandLLSRS>
	{
		private string _command;

		private static volatile Regex _totalRegex;
		private static volatile Regex _total33Regex;

		private readonly string _ticketNo;
		private readonly string _waiverCode;
		private readonly string _endorsement;
		private readonly string _issuingCarrier;
		private readonly TicketToRefund _toRefund;
		private string _doQuit;
		private readonly string _freeText;
		private readonly string _tourCode;

		/// <summary>
		/// Keyed by response phrase; the value is an optional explanation for the user, and null
		/// when the phrase has none.
		/// </summary>
		private static readonly Dictionary<string, string> QuitPhrases = new Dictionary<string, string>()
		{
			{ "MANDATORY FIELD MISSING", null },
			{ "\u0080INVALID REFUND AMOUNT", null },
			{ "UNABLE TO PROCESS", null },
			{ "NEED HARDCOPY PRINTER DESIGNATED FOR REA", "Please check that the PCC used to return the ticket is configured as a ticketing office and printers are specified in it." },
		};

		private static readonly string[] OkPhrases = new string[]
		{
			"MASK PROCESSING COMPLETE - MASK TERMINATED",
			"REFUND ACCOUNTING DATA CREATED IN ACTIVE PNR",
			"ETR REFUND TRANSACTION PROCESSED",
		};

		private static readonly object RegexLock = new object();

		/// <summary>
		/// Copies the refund details out of toRefund once; TicketPaxTatoo is still read from
		/// _toRefund when the command is built.
		/// </summary>
		public TicketInvoluntaryRefundCrypticFunction(SabreSession session, TicketToRefund toRefund)
			 : base("WFR", "SabreCommandLLSRQ", GdsFunctionTypeEnum.GdsScreen, session, GdsBookingPartEnum.TicketingPart)
		{
			_toRefund = toRefund;
			_ticketNo = toRefund.TicketNo;
			_waiverCode = toRefund.WaiverCode;
			_endorsement = toRefund.Endorsement;
			_issuingCarrier = toRefund.TicketCarrierCode;
			_tourCode = toRefund.TourCode;
			_freeText = toRefund.FreeText;
		}

		protected override string GetErrorText(DataContext context, SabreCommandLLSRS reply)
		{
			return GetErrors(reply?.ApplicationResults);
		}

		protected override Task<SabreCommandLLSRS> CallServiceAsync(DataContext context)
		{
			SabreCommandLLSRQ rq = new SabreCommandLLSRQ
			{
				Request = new SabreCommandLLSRQRequest
				{
					HostCommand = _command,
					Output = SabreCommandLLSRQRequestOutput.Standard,
					OutputSpecified = true,
					MDRSubset = null,
				}
			};

			// LastSabreCommand is the command that the stuck and quit error paths in RefundAsync
			// report against.
			LastSabreCommand = _command;

			if (SabreGdsSession == null) throw new System.ApplicationException("_session is not SabreSession");

			var client = new SabreCommandSoapBinding() { Url = SabreSession.Backend.BaseUrl };

			return client.SabreCommandLLSRQAsync(SabreGdsSession.SessionSoapClient, rq, GetMessageHeader(), SabreGdsSession.GetSecurityHeader(), GetLogItem(context));
		}

		public async Task<bool> RefundAsync(DataContext context, CancellationToken ct)
		{
			_command = BuildCommand();
			FunctionName = _command;

			// Counts round trips to the host.
			int iterationCounter = 0;
			string lastResponse = null;
			ScreenParser screenParser = new ScreenParser(SabreGdsSession.IsGlobalDryRun);

			string quitReason = null;	// a phrase from a list of undesirable phrases

			do
			{
				iterationCounter++;

				// The counter is raised before this check, so the 16th pass aborts without calling
				// and at most 15 commands are sent.
				if (iterationCounter > 15)
				{
					SabreGdsSession.SetLastCommandError(LastSabreCommand, AnalyzeErrorResult.NoRepeat("Too many iterations were made when refunding a ticket. Something is going wrong. Deliberate exit from the refund procedure. The intervention of system developers is required.", null, null));

					// Stuck screen reporting
					//
					EVDEFEN.Travel.Sabre.History.HistoryItemTaxRefundStuck.Record(context, SabreGdsSession, lastResponse, _toRefund.TicketNo);

					_toRefund.Error = "Too many screen repeats. The processing algorithm got stuck.";
					_toRefund.Refunded = false;
					_toRefund.TryRestartRefund = screenParser.TryRestartRefund;

					return false;
				}

				var answer = await CallAsync(context, ct).ConfigureAwait(false);

				if (answer == null)
				{
					// A null answer ends the refund at once, keeping the session's last error, if
					// any, as the refund error.
					_toRefund.Error = SabreGdsSession.LastCommandError ?? "No response from Sabre.";
					_toRefund.Refunded = false;

					return false;
				}

				// A quit reason found on the previous screen is acted on only after the next
				// command has already gone out. The report shows the screen that triggered the
				// quit, because lastResponse has not yet been replaced. When the parser returns
				// null instead, the loop ends and the error classification after the loop applies.
				if (quitReason != null)
				{
					// we are quitting
					SabreGdsSession.SetLastCommandError(LastSabreCommand, AnalyzeErrorResult.NoRepeat(
						quitReason + "\nThe system cannot automatically refund the ticket. Manual intervention required.\n\nLast screen:\n" + lastResponse, null, null));

					_toRefund.Error = SabreGdsSession.LastCommandError;
					_toRefund.Refunded = false;
					_toRefund.TryRestartRefund = screenParser.TryRestartRefund;

					return false;
				}

				lastResponse = answer.Response;

				// The flag is true while the parser prepares the 15th command, the last one the
				// cap lets through.
				_command = await screenParser.PrepareNextCommandAsync(context, answer.Response, _toRefund, iterationCounter == 14, ct);
				quitReason = screenParser.QuitReason;

				// Later calls are logged as WFR_mask(n) rather than under the full command.
				FunctionName = $"WFR_mask({iterationCounter})";

			} while (_command != null && _command != "OK");

			// "OK" is the parser's success sentinel. The only other way out of the loop is a null
			// command, which falls through to classifying the last screen.
			if (_command == "OK")
			{
				_toRefund.Refunded = true;
				return true;
			}

			//
			// At this point there is an error
			//

			if (lastResponse.IndexOf("TKT NOT QUALIFIED FOR TAX ONLY REFUND", StringComparison.Ordinal) >= 0)
			{
				// Known rejection texts on the last screen get specific messages and anything else
				// is reported as unsupported; the raw screen is appended in every case.
				_toRefund.Error = "The ticket cannot be refunded as it's not available in the ticket database (WTDB).\n" + lastResponse;
			}
			else if (lastResponse.IndexOf("NO NAMES", StringComparison.Ordinal) >= 0)
			{
				_toRefund.Error = "Ticket refund is rejected by GDS because the passenger with selected name does not exist in the PNR.\n" + lastResponse;
			}
			else
			{
				_toRefund.Error = "Unsupported screen or Sabre response.\n" + lastResponse;
			}

			_toRefund.Refunded = false;

			return false;
		}

		/// <summary>
		/// Builds the first mask command: WFR and the ticket number, then a ¥-prefixed option for
		/// each non-blank value in a fixed order: passenger (N), carrier (A), waiver (RC/),
		/// endorsement (ED/), tour code (U). For example, ticket 0011234567890 with carrier XX and
		/// waiver W1 gives WFR0011234567890¥AXX¥RC/W1. Free text is not added.
		/// </summary>
		private string BuildCommand()
		{
			// WFRTotalNoEXISTTktNo/NZ/AIssuingCarrier/RCwaiverCode/EDendorsement
			StringBuilder cmd = new StringBuilder("WFR");

			cmd.Append(_ticketNo);

			if (!string.IsNullOrWhiteSpace(_toRefund.TicketPaxTatoo)) cmd.AppendFormat("¥N{0}", _toRefund.TicketPaxTatoo);
			if (!string.IsNullOrWhiteSpace(_issuingCarrier)) cmd.AppendFormat("¥A{0}", _issuingCarrier);
			if (!string.IsNullOrWhiteSpace(_waiverCode)) cmd.AppendFormat("¥RC/{0}", _waiverCode);
			if (!string.IsNullOrWhiteSpace(_endorsement)) cmd.AppendFormat("¥ED/{0}", _endorsement);
			if (!string.IsNullOrWhiteSpace(_tourCode)) cmd.AppendFormat("¥U{0}", _tourCode);

			return cmd.ToString();
		}
	}
}
