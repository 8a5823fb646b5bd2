/*
 * Implements a GDS session's booking operations: ticket presence checks, ticket receipts, fare
 * rules, removal of seats and loyalty cards, restoring segments with status HX, and ticket
 * refunds. Most methods run cryptic or web-service commands through function objects bound to this
 * session. Methods that change the booking then commit, pause for a carrier-dependent delay and
 * re-read the booking, so later steps see the stored state. Fare rules go from one air-rules
 * request, through parsing of a duplicate-fare list into rule indexes, to per-index category
 * parsing; penalty category 16 is replaced by text from a separate document command. Ticket check
 * results are cached per PNR in the DataContext under "TicketsCheckResult", so repeated checks of
 * the same PNR send no further commands.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using EVDEFEN.API.Internal;
using webservices.sabre;
using BrivoLio;
using EVDEFEN.Guard;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.FareRule;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.History.Booking;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.Processor.WF.History;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;
using EVDEFEN.Travel.Sabre.History;
using AirRulesRS = webservices.sabre.OTA_AirRulesRS;
using HistoryEvent = EVDEFEN.Processor.History.HistoryEvent;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
	public partial class SabreSession: GdsSessionOptimization, IGdsSessionCaching<TravelItineraryReadRS>
	{
		/// <inheritdoc />
		public override async Task<(bool Ok, string Error)> IsTicketInBookingAsync (
			DataContext context, string pnr, string? ticketNo, CancellationToken ct)
		{
			// The cache is keyed by PNR. Each value pairs the ticket screen text (Ticket) with the
			// "*T" response (Pnr). A fresh dictionary is used when the context has none or holds a
			// value of another type.
			var ticketsCheckResult = context["TicketsCheckResult"] as Dictionary<string, (string? Ticket, string? Pnr)> ??
									 new Dictionary<string, (string? Ticket, string? Pnr)> ();
			// Runs only on a cache miss: it loads the booking with "*" plus the PNR, shows its
			// ticketing with "*T", then reads the ticket screen. A result is stored only when both
			// cryptic commands complete, so a failed attempt leaves the PNR uncached and the next
			// call tries again.
			if (!ticketsCheckResult.ContainsKey (pnr)) {
				var funcLoadBooking = new CustomCrypticCommandFunction (default, "*" + pnr, this);
				var replyLoadBooking = await funcLoadBooking.CustomCommandAsync (context).ConfigureAwait (false);
				if (replyLoadBooking.ApplicationResults.status == CompletionCodes.Complete) {
					try {
						var funcCheck = new CustomCrypticCommandFunction (default, "*T", this);
						var replyCheck = await funcCheck.CustomCommandAsync (context).ConfigureAwait (false);
						if (replyCheck.ApplicationResults.status == CompletionCodes.Complete) {
							var tktScreen = new TicketScreenFunction (this);
							var tktRsp = await tktScreen.GetTicketAsync (context, ticketNo, ct).ConfigureAwait (false);
							ticketsCheckResult[pnr] = (tktRsp, replyCheck.Response);
							context["TicketsCheckResult"] = ticketsCheckResult;
						}
					} finally {
						// Runs whenever the booking load completed, even if the "*T" step or the
						// ticket read throws. It sends "I" and clears session data so the session
						// does not keep the loaded PNR.
						var funcIgn = new CustomCrypticCommandFunction (default, "I", this);
						await funcIgn.CustomCommandAsync (context).ConfigureAwait (false);
						await OnClearDataAsync (context).ConfigureAwait (false);
					}
				}
			}

			// A cached entry with a blank ticket screen is treated like no entry. The second tuple
			// item joins both responses with HTML breaks for display.
			if (ticketsCheckResult.ContainsKey (pnr) && !string.IsNullOrWhiteSpace (ticketsCheckResult[pnr]
					.Ticket)) {
				// The ticket counts as in the booking when its number appears anywhere in the "*T"
				// screen text; a null ticketNo never counts as in the booking.
				return (ticketNo != null && ticketsCheckResult[pnr].Pnr.IndexOf (ticketNo) >= 0,
					ticketsCheckResult[pnr].Pnr + "<br /><br />PNR tickets response:<br />" + ticketsCheckResult[pnr].Ticket);
			}

			// The default tuple is (false, null). It is returned when nothing was cached or the
			// ticket screen text was blank.
			return default;
		}

		/// <inheritdoc />
		public override Task<string?> GetTicketCrypticResponseAsync (DataContext context, string ticketNo, CancellationToken ct)
		{
			var tktFunc = new TicketScreenFunction (this);
			return tktFunc.GetTicketAsync (context, ticketNo, ct);
		}

		/// <inheritdoc />
		protected override async Task<bool> OnSendTicketReceiptAsync (
			DataContext context, GdsBooking book, string _, bool __,
			SabreEmailNotificationTypeEnum sabreEmailNotificationType,
			CancellationToken ct)
		{
			// Commits and requests the chosen email notification. On failure it returns false
			// without re-reading.
			var func = new EndTransactionFunction (this);
			if (!await func.CommitAndSendNotificationAsync (context, sabreEmailNotificationType, ct)
					.ConfigureAwait (false))
				return false;

			// PNR was committed. Re-read the booking.
			var reReadResult = await ReReadAsync (context, book, ct).ConfigureAwait (false);
			// The result reflects the re-read, so a successful commit followed by a failed re-read
			// still reports false.
			return reReadResult.OK;
		}

		/// <inheritdoc />
		public async Task<FillDataResult> FillFareRuleAsync (
			DataContext context, GdsFareRule gdsFareRule, GdsFareRuleModifiers modifiers, string[] requestCategories,
			CancellationToken ct)
		{
			var results = new List<GdsFareRuleResult> ();
			var func = new OTA_AirRulesFunction (this);
			// One request keyed by ticket date, carrier, origin, destination, flight date and fare
			// basis.
			var answer = await func.GetRulesAsync (context,
				gdsFareRule.TicketDate, gdsFareRule.CarrierCode, gdsFareRule.OriginCode, gdsFareRule.DestinationCode,
				gdsFareRule.FlightDate, gdsFareRule.FareBasisCode, ct).ConfigureAwait (false);
			// A null answer maps to NoData when the function flagged no data, and to Error
			// otherwise. Both carry LastCommandError.
			if (answer == null) {
				if (func.NoData)
					return new FillDataResult (FillDataResultStatusEnum.NoData, LastCommandError);
				return new FillDataResult (FillDataResultStatusEnum.Error, LastCommandError);
			}

			// When several fares match, the response lists them instead of rules. Each listed
			// index is fetched on its own and parsed. A failed index is logged and skipped so the
			// remaining indexes still produce results.
			if (answer.DuplicateFareInfo != null) {
				// V FARE BASIS ATTEMPTED: Q3BCL10J   MATCHED: Q3BCL10J
				// QTR FSRRL0004 V R ONLY1 DUPLICATE FARES MATCHED-ENTER NEXT COMMAND
				var ruleIndexes = GetRuleIndexes (answer);
				foreach (var ruleIndex in ruleIndexes) {
					answer = await func.GetRuleAsync (context, ruleIndex.Index, ruleSectionIds: null, ct)
						.ConfigureAwait (false);
					if (answer == null) {
						Log.ForContext<SabreSession> ().Error ("Cannot get fare rile for index {RuleIndex}: {Error}", ruleIndex, LastCommandError);
						continue;
					}

					var result = await ParseAirRuleResultAsync (context, answer, ruleIndex, ct).ConfigureAwait (false);
					if (result != null)
						results.Add (result);
				}
			} else {
				// A single fare is recorded as index 1 with no alternative mark.
				var result = await ParseAirRuleResultAsync (context, answer, new AirRuleIndex (1, null), ct)
					.ConfigureAwait (false);
				if (result != null)
					results.Add (result);
			}

			// Results are stored even when the list is empty. The returned FillDataResult wraps
			// the same fare rule object.
			await gdsFareRule.SetResultsAsync (context, results, ct).ConfigureAwait (false);
			return new FillDataResult (gdsFareRule);
		}

		/// <summary>
		/// Returns the numbered entries listed after the "V FARE BASIS" header line. In the sample
		/// above this gives index 1 with mark "∏" and index 2 with no mark.
		/// </summary>
		private static IEnumerable<AirRuleIndex> GetRuleIndexes (AirRulesRS answer)
		{
			// V FARE BASIS ATTEMPTED: Q3BCL10J   MATCHED: Q3BCL10J
			// QTR FSRRL0004 V R ONLY2 DUPLICATE FARES MATCHED-ENTER NEXT COMMAND
			// 1∏ Q3BCL10J   QAL AVAIL                    MORE SEE ¤RD2*C¤
			// 2    Q3BCL10J   COMMISSIONABLE               MORE SEE ¤RD2*COM¤
			const RegexOptions regexOptions = RegexOptions.Singleline;
			var text = answer.DuplicateFareInfo?.Text;
			// Without duplicate-fare text there are no indexes, and the caller's loop fetches
			// nothing.
			if (text == null)
				return Array.Empty<AirRuleIndex> ();
			var lines = text.Split (StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries);
			// Lines up to and including the header are skipped. Parsing starts on the line after
			// it.
			var frameFound = false;
			var ruleIndexes = new List<AirRuleIndex> ();
			foreach (var line in lines) {
				if (!frameFound) {
					if (line.StartsWith ("V FARE BASIS")) {
						frameFound = true;
					}
					continue;
				}

				// Captures the leading number and an optional single mark character, e.g. "1∏
				// Q3BCL10J" or "2    Q3BCL10J" gives index 2 and no mark. The first non-matching
				// line ends the list.
				var match = Regex.Match (line, @"^(?<index>\d+)(?<mark>[^\d\s])?\s+(?<m1>¤)?(?<farebasis>[/\w]+)\s+",
					regexOptions);
				if (!match.Success) {
					break;
				}

				// The pattern guarantees the index group holds only digits.
				var index = int.Parse (match.Groups["index"].Value);
				string? mark = null;
				if (match.Groups["mark"].Success)
					mark = match.Groups["mark"].Value;
				ruleIndexes.Add (new AirRuleIndex (index, mark));
			}

			// A header followed by no parsable entry is logged as fatal. The empty list is still
			// returned, so no rule results are added for this answer.
			if (frameFound && ruleIndexes.Count == 0)
				Log.ForContext<SabreSession> ().Fatal ("Cannot parse rule indexes.\n{Text}", text);
			return ruleIndexes;
		}

		private async Task<GdsFareRuleResult?> ParseAirRuleResultAsync (
			DataContext context, AirRulesRS? answer, AirRuleIndex ruleIndex, CancellationToken ct)
		{
			// An answer without FareRuleInfo yields no result, and the caller skips it.
			if (answer?.FareRuleInfo == null)
				return null;
			var categories = new List<GdsFareRuleCategory> ();
			if (answer?.FareRuleInfo.Rules != null) {
				foreach (var rule in answer.FareRuleInfo.Rules) {
					// RPH is the category number. A non-numeric RPH leaves catNum at 0, while
					// catCode keeps the raw string.
					int.TryParse (rule.RPH, out var catNum);
					var catCode = rule.RPH;
					var ruleText = rule.Text;
					var originalFormat = false;
					if (catNum == 16) {
						// Rule contans penalties (a range of applicable monetary penalties referenced to governing Fare and/or Fare Type Matrix)
						// Example: AAPA2*16
						// ANSWER: 16   PENALTIES < https://www.amadeus.com/academy/kb/sell-ancillaries/air_ancil_rules_display/ >
						// It's incorrect content in [NM]AirRules to the format requested by the SabreSession.
						// To get the rule text it is necessary to issue RD command to a document.
						// RD - retrieve the document associated with the ti index number specified.

						// original text for rule 16, to be replced by section 16 of RD2*16
						// RULE-16
						// 16.PENALTIES<COPY>
						// ------------
						//  THIS IS A SINGLE PASSENGER TYPE FARE RULE


						// THIS IS AN INVOLUNTARY REFUND PROHIBITED NONREFUNDABLE DOMESTIC TICKET AS DEFINED IN RULE 2.H.
						// THE FARE MAY BE REFUNDED ONLY IN CASES OF DEATH OF A MEMBER OF THE IMMIMEDIATE FAMILY (DEFINED IN RULE 2.M.

						// --------------|         |-------------------|
						// APPLICABLE    | TICKET  | CANCEL/CHANGE FEE |
						// TO TKTD       | STATUS  |                   |
						// --------------|---------|-------------------|
						// 01NOV20-FARE  | UNUSED  | NONREF RULES      |
						// 01NOV20-FARE  | USED    | NONREF RULES      |
						// --------------|---------|-------------------|
						// EFFECTIVE 11DEC18 02.23 IWAGHLMB

						// RULE-16 RULE
						// 16.PENALTIES<COPY>
						// ------------
						//  CHG/CNX FEE --  USD  200.00
						// RECEIVED FROM AC

						var answerCrypDoc = await CustomCommandAsync (context, default,
							$"RD{ruleIndex.Index}*16", ct).ConfigureAwait (false);
						if (answerCrypDoc?.Response != null) {
							// The text after the first "16.PENALTIES\n" marker replaces the rule
							// text and is flagged as original format. For example, a response
							// "...16.PENALTIES\n CHG/CNX FEE" gives " CHG/CNX FEE". If the command
							// returns nothing or the marker is missing, the air-rules text is
							// kept.
							var idx = answerCrypDoc.Response.IndexOf ($"16.PENALTIES\n", StringComparison.Ordinal);
							if (idx >= 0) {
								ruleText = answerCrypDoc.Response.Substring (idx + "16.PENALTIES\n".Length);
								originalFormat = true; // Manual format
							}
						}
					}
					var category = new GdsFareRuleCategory (catCode, rule.Title, originalFormat, ruleText);
					categories.Add (category);
				}
			}
			// The fare basis is split at '/', and only exactly two parts yield a ticket
			// designator. "Q3BCL10J/CH" gives "CH". "Q3BCL10J" and a three-part code give null.
			var fareBasisParts = answer.FareRuleInfo.Header.ParsedData.FareBasisLine?.FareBasis?.Code?
				.Split ('/') ?? Array.Empty<string> ();
			var ticketDesignator = fareBasisParts.Length == 2 ? fareBasisParts[1] : null;
			// Effective and discontinue dates must match yyyy-MM-dd. Null, "INFINITY" or an
			// unparsable value gives a null date. The base fare comes from the header's currency
			// line.
			var result = new GdsFareRuleResult (index: ruleIndex.Index, ticketDesignator,
				baseFare: new MoneyValue (answer.FareRuleInfo.Header.ParsedData.CurrencyLine.Amount,
					answer.FareRuleInfo.Header.ParsedData.CurrencyLine.CurrencyCode),
				categories, alternativeMark: ruleIndex.Mark,
				effectiveDate: answer.FareRuleInfo.Header.ParsedData.CurrencyLine.Effective is not null and not "INFINITY"
					? DateTime.TryParseExact (answer.FareRuleInfo.Header.ParsedData.CurrencyLine.Effective,
						"yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var d1)
						? d1 : null
					: null,
				expirationDate: answer.FareRuleInfo.Header.ParsedData.CurrencyLine.Discontinue is not null and not "INFINITY"
					? DateTime.TryParseExact (answer.FareRuleInfo.Header.ParsedData.CurrencyLine.Discontinue,
						"yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var d2)
						? d2 : null
					: null,
				lastTicketDate: null, minStay: null, maxStay: null);
			return result;
		}

		/// <inheritdoc />
		protected override bool OnRemoveSeatsFromSegment (DataContext context, int segmentNo, bool ignoreError)
		{
			// Synchronous variant. ignoreError is handed to the function that sends the removal.
			var func = new RemoveSeatsFunction (this, ignoreError);
			return func.RemoveFromSegment (context, segmentNo);
		}

		/// <inheritdoc />
		protected override Task<bool> OnRemoveSeatsFromSegmentAsync (DataContext context, int segmentNo,
			CancellationToken ct,
			bool ignoreError)
		{
			var func = new RemoveSeatsFunction (this, ignoreError);
			return func.RemoveFromSegmentAsync (context, segmentNo, ct);
		}

		/// <inheritdoc />
		protected override bool OnRemoveLoyaltyCard (DataContext context, string id, bool ignoreError)
		{
			// Removes the frequent-flyer entry with the given id from the itinerary.
			var func = new TravelItineraryModifyInfoFunction (this);
			return func.RemoveFrequentFlyerInfo (context, id);
		}

		/// <inheritdoc />
		protected override Task<bool> OnRemoveLoyaltyCardAsync (DataContext context, string id, CancellationToken ct,
			bool ignoreError)
		{
			var func = new TravelItineraryModifyInfoFunction (this);
			return func.RemoveFrequentFlyerInfoAsync (context, id, ct);
		}

		/// <inheritdoc />
		protected override async Task<RecoveryHxSegmentsResult> OnRecoveryHxSegmentsAsync (DataContext context,
			GdsBooking book,
			GdsFlightSegment[] toRestore, CancellationToken ct)
		{
			// Delegates to the class-change plan and returns its result whether or not segments
			// were recovered.
			var result = await RestoreHxSegmentsPlan1Async (context, book, toRestore, ct).ConfigureAwait (false);
			if (result.Recovered)
				return result;
			return result;
		}

		/// <summary>
		/// Steps run in order: change class with WC, re-read, match new segments, check their
		/// statuses, record the WC result, commit with a delay, and record success. Each failure
		/// records its own history event and returns a result whose Recovered is false.
		/// </summary>
		private async Task<RecoveryHxSegmentsResult> RestoreHxSegmentsPlan1Async (
			DataContext context, GdsBooking book,
			GdsFlightSegment[] toRestore, CancellationToken ct)
		{
			// WC: Change class of service in itinerary.
			async Task<RecoveryHxSegmentsResult> RecoverSegmentsAsync (HistoryEvent? item)
			{
				// Each failure path records its history event and returns a result with Recovered
				// left false.
				// The event (item) was already stored in the history session by its Record call.
				await Task.CompletedTask.ConfigureAwait (false);
				return new RecoveryHxSegmentsResult ();
			}

			var funcWc = new CrypticWcFunction (this);
			// Each segment to restore is sent as its segment number paired with its reservation
			// class code.
			if (!await funcWc.ExecuteAsync (context,
					toRestore.Select (x => new KeyValuePair<int, string> (x.SegmentNumber, x.ReservationClassCode)),
					ct).ConfigureAwait (false)) {
				var item = HistoryEventWcError.Record (context, this, funcWc.LastAnswer?.Response, LastCommandError);
				return await RecoverSegmentsAsync (item).ConfigureAwait (false);
			}

			var reReadResult = await ReReadAsync (context, book, ct).ConfigureAwait (false);
			if (!reReadResult.OK) {
				var item = HistoryItemErrorReread.Record (context, this, reReadResult);
				return await RecoverSegmentsAsync (item).ConfigureAwait (false);
			}

			// Matching is by position. For each toRestore[i], NewSegments[i] gets the first
			// re-read segment whose status is not HX, that Same accepts, and that has the same
			// segment number. It gets null if none match.
			var result = new RestoreHxSegmentsResult (toRestore);
			var flightSegments = book.GetAllFlightSegments (context);
			for (var i = 0; i < toRestore.Length; i++) {
				var oldSegment = result.ToRestore[i];
				result.NewSegments[i] = flightSegments
					.FirstOrDefault (x => x.Status != "HX" && oldSegment.Same (x) &&
					                      x.SegmentNumber == oldSegment.SegmentNumber);
			}

			// Fails if any position has no matched segment or a status outside _okSegmentStatuses.
			// A null segment's null status matches none of them.
			if (result.NewSegments.Any (x => _okSegmentStatuses.All (s => s != x?.Status))) {
				var item = HistoryEventWcNoSuccess.Record (context, this, funcWc.LastAnswer?.Response, result.NewSegments);
				return await RecoverSegmentsAsync (item).ConfigureAwait (false);
			}

			HistoryEventWcResult.Record (context, this, funcWc.LastAnswer?.Response, result.NewSegments);

			// Distinct non-blank marketing carriers of the new segments drive the pause policy.
			var carriers = result.NewSegments.Select (x => x.MarketingCarrierCode).Where (x => !string.IsNullOrWhiteSpace (x))
				.Distinct ().ToArray ();
			var delay = GdsPausePolicy.GetTotalDelay (context, carriers, GdsOperationType.CommitAndSendNotification);
			// The delay is clamped to at least 5 seconds, so 3 becomes 5 and 8 stays 8.
			if (delay <= 5)
				delay = 5; // Minimum delay is 5 seconds.
			var commitResult = await base.CommitAndRereadAsync (context, book, delay, ct).ConfigureAwait (false);
			if (!commitResult.OK) {
				var item = HistoryItemErrorCommitReread.Record (context, this, commitResult);
				return await RecoverSegmentsAsync (item).ConfigureAwait (false);
			}

			HistoryItemRestoreHxSegmentsRecoverySuccess.Record (context, this, result);
			return new RecoveryHxSegmentsResult {Recovered = true};
		}

		/// <inheritdoc />
		protected override async Task<bool> OnInvolRefundTicketAsync (
			DataContext context, TicketToRefund toRefund, CancellationToken ct)
		{
			// A zero-total infant ticket uses the free-ticket refund. Every other ticket uses the
			// involuntary refund.
			if (toRefund.TicketTotal.IsZero &&
			    PaxTypesComparer.Default.Equals (toRefund.TicketPaxType, "INF")) {
				var func = new TicketRefundFreeTicketCrypticFunction (this, toRefund);
				if (!await func.RefundAsync (context, ct).ConfigureAwait (false)) {
					return false;
				}
			} else {
				var func = new TicketInvoluntaryRefundCrypticFunction (this, toRefund);
				if (!await func.RefundAsync (context, ct).ConfigureAwait (false)) {
					return false;
				}
			}

			// Refunded is set before the commit, so a later commit failure returns false with
			// Refunded already true.
			toRefund.Refunded = true;

			// The session is dirty. Commit and reload.
			if (string.IsNullOrWhiteSpace (CurrentPNR))
				return true;
			// Only a delay of 0 is raised to 5 seconds. Unlike the segment restore, a delay of 3
			// stays 3.
			var delay = GdsPausePolicy.GetTotalDelay (context, toRefund.TicketCarrierCode, GdsOperationType.TicketRefund);
			if (delay == 0)
				delay = 5;

			// The PNR is captured before the commit and AaaEmptyAsync so the re-read uses the PNR
			// that was current at refund time.
			var pnr = CurrentPNR;
			// Commit
			var endFunc = new EndTransactionFunction (this);
			// The plain end transaction runs first. The enhanced end transaction is tried only if
			// that did not commit and the session is still open.
			var isReallyCommitted = await endFunc.CommitAsync (context, possibleAutoCommit: true, ct).ConfigureAwait (false);
			if (!isReallyCommitted && !IsClosed) {
				var enhFunc = new EnhancedEndTransactionFunction (this);
				isReallyCommitted = await enhFunc.CommitAsync (context, ct).ConfigureAwait (false);
			}

			if (!isReallyCommitted)
				return false;

			// Afterwards the pause is delay seconds converted to milliseconds; cancelling ct ends
			// the wait with an exception.
			await AaaEmptyAsync (context).ConfigureAwait (false);

			// Sleep
			await Task.Delay (delay * 1000, ct).ConfigureAwait (false);

			// Re-read
			var reply = await GetBookByPnrAsync (context, pnr, ct).ConfigureAwait (false);
			// Success means the PNR could be read back after the pause.
			return reply != null;
		}

		/// <inheritdoc />
		protected override bool RefundTicketTaxesHasOwnDryRunProtection => true;

		/// <inheritdoc />
		protected override async Task<bool> OnRefundTicketTaxesAsync (
			DataContext context, TicketToRefund toRefund, bool pnrReload, CancellationToken ct)
		{
			// A null TicketTotal counts as non-zero here, so such tickets take the voluntary path.
			if ((toRefund.TicketTotal?.IsZero ?? false) &&
			    PaxTypesComparer.Default.Equals (toRefund.TicketPaxType, "INF")) {
				// In dry-run mode the free infant refund is refused with a non-repeatable error
				// naming WETRR. The ticket is left marked not refunded, which is how this class
				// supplies its own dry-run protection.
				if (IsDryRun (context)) {
					SetLastCommandError ("WETRR",
						AnalyzeErrorResult.NoRepeat ("Processing aborted because test mode is enabled.\n" +
						                             "The command WETRR must be executed to refund free infant ticket."));
					toRefund.Error = LastCommandError;
					toRefund.Refunded = false;
					return false;
				}

				var func = new TicketRefundFreeTicketCrypticFunction (this, toRefund);
				if (!await func.RefundAsync (context, ct).ConfigureAwait (false)) {
					return false;
				}
			} else {
				// The last argument is true only when the refund lists every ticket tax: the
				// counts are equal and each requested code exists on the ticket. For example,
				// ticket taxes US and XF with a request for US and XF give true, while a request
				// for US alone gives false.
				var func = new TicketVoluntaryRefundCrypticFunction (this, toRefund, true,
					toRefund.TaxesToRefund is {Length: > 0} &&
					toRefund.Ticket.Taxes?.Count == toRefund.TaxesToRefund.Length &&
					toRefund.TaxesToRefund.All (x =>
						toRefund.Ticket.Taxes.Any (y => y.TaxCode == x.TaxCode)));
				if (!await func.RefundAsync (context, ct).ConfigureAwait (false)) {
					return false;
				}
			}

			// As in the involuntary path, the ticket counts as refunded before any commit. When
			// the caller asks for no reload, or there is no current PNR, the method stops here.
			toRefund.Refunded = true;

			// The session is dirty. Commit and reload.
			if (!pnrReload || string.IsNullOrWhiteSpace (CurrentPNR))
				return true;

			// PNRLock, not CurrentPNR, supplies the PNR for the re-read.
			var pnr = PNRLock;
			var delay = GdsPausePolicy.GetTotalDelay (context, toRefund.TicketCarrierCode, GdsOperationType.TicketRefund);
			if (delay == 0)
				delay = 5;

			// Commit
			var endFunc = new EndTransactionFunction (this);
			var isReallyCommitted = await endFunc.CommitAsync (context, possibleAutoCommit: true, ct).ConfigureAwait (false);
			if (!isReallyCommitted && !IsClosed) {
				var enhFunc = new EnhancedEndTransactionFunction (this);
				isReallyCommitted = await enhFunc.CommitAsync (context, ct).ConfigureAwait (false);
			}

			if (!isReallyCommitted)
				return false;

			// Only this refund path clears IsDirty after a confirmed commit.
			IsDirty = false;
			await AaaEmptyAsync (context).ConfigureAwait (false);

			// Sleep
			await Task.Delay (delay * 1000, ct).ConfigureAwait (false);

			// Re-read
			var reply = await GetBookByPnrAsync (context, pnr, ct).ConfigureAwait (false);
			// An error already on the ticket is kept. Otherwise the session's last command error
			// is recorded.
			if (reply == null)
				toRefund.Error ??= LastCommandError;

			return reply != null;
		}

		/// <inheritdoc />
		protected override bool VoluntaryRefundTicketHasOwnDryRunProtection => true;
	}
}

#nullable restore
