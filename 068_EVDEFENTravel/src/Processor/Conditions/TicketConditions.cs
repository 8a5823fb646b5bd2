/*
 * Holds a threshold value parsed from text as either a fixed amount or a percentage, and four
 * workflow conditions that inspect the tickets of a GDS booking. The container condition runs a
 * nested ticket filter on each ticket and joins the results with all-or-any logic. The coupon
 * status check loads full tickets and treats unsynchronized tickets separately. The issuer check
 * matches user ID wildcard patterns, and the itinerary check matches every coupon to a booked
 * flight segment.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Processor.Rules;
using System.ComponentModel.DataAnnotations;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions
{
	/// <summary>
	/// On success CheckThreshold sets exactly one of the two public fields. Both can still be set
	/// directly, and then both ToString overloads use amount and ignore percent.
	/// </summary>
	public class ThresholdClass
	{
		/// <summary>
		/// If amount is set, it is a constant amount.
		/// </summary>
		public decimal? amount;
		/// <summary>
		/// If percent is set, it's a percentage of something.
		/// </summary>
		public decimal? percent;

		/// <summary>
		/// Prints the value in the form "10.0%" or "0.234", depending how the instance has been initialized.
		/// </summary>
		public override string ToString()
		{
			if (amount.HasValue)
				return $"{amount.Value}";
			else if (percent.HasValue)
				return $"{percent.Value:N1}%";
			else
				return "No value";
		}

		/// <summary>
		/// Tries to parse the string to fill in the threshold class.
		/// Strings like "10.0%" and "0.234" are supported.
		/// </summary>
		/// <returns>True if parsing succeeded.</returns>
		public static bool CheckThreshold(string threshold, out ThresholdClass c)
		{
			// The out parameter always gets a fresh instance, so on failure the caller still
			// receives an object with both fields null.
			c = new ThresholdClass();
			if (string.IsNullOrWhiteSpace(threshold))
				return false;
			var qq = threshold.Trim();
			decimal val;
			// A trailing "%" alone selects percent mode. For example " 10.5% " trims to "10.5%",
			// the digits "10.5" are parsed, and percent becomes 10.5. A bare "%" leaves an empty
			// string, parsing fails and the method returns false.
			if (qq.EndsWith("%", StringComparison.Ordinal)) // Percent
			{
				// NumberStyles.Any with the invariant culture also accepts thousands separators
				// and exponents, so "1,234.5%" yields a percent of 1234.5.
				if (decimal.TryParse(qq.Substring(0, qq.Length - 1), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out val))
				{
					c.percent = val;
					return true;
				}
			}
			else // Not a percent
			{
				if (decimal.TryParse(qq, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out val))
				{
					c.amount = val;
					return true;
				}
			}

			// Reached only when decimal parsing failed in either branch.
			return false;
		}

		/// <summary>
		/// Prints the value in the form "10.0 RUB" or "0.234 GBP", if an instance has been intitialized with a valid amount.
		/// Prints the value in the form "10.0%" if an instance has been initialized with a valid percentage
		/// </summary>
		public string ToString(string currency)
		{
			// The amount is printed as stored with the currency text appended. The percent is
			// formatted with N1, so 12.34 prints as "12.3%" and the currency is ignored.
			if (amount.HasValue)
				return $"{amount.Value} {currency}";
			else if (percent.HasValue)
				return $"{percent.Value:N1}%";
			else
				return "(no threshold value)";
		}
	}

	/// <summary>
	/// Checks ticket conditions
	/// </summary>
	[ConditionGroup(Group = "Ticket", Order = 8)]
	public class TicketConditionsCondition : Condition
	{
		/// <summary>
		/// Set to true only in OnIsAcceptAsync when the main item is a single GdsTicket. After
		/// that, CheckTitle leaves out the all-tickets or any-ticket wording.
		/// </summary>
		private bool _ticketProcessing;

		/// <summary/>
		public TicketConditionsCondition()
			: base("Ticket")
		{
			// The constructor creates a filter so InnerConditions, OnCheckAsync and
			// OnIsAcceptAsync have one to use before a configured filter is assigned.
			Filter = new TicketFilter();
		}

		/// <summary>
		/// A short condition display name.
		/// </summary>
		public override string DisplayName => GetDisplayName();

		public override string NameOfBlock => "Ticket conditions";

		/// <summary>
		/// A condition description.
		/// </summary>
		public override string Description => "Container for conditions checking various properties of tickets. Does not check anything by itself, it only checks nested conditions.";

		/// <summary>
		/// A condition check description.
		/// </summary>
		/// <param name="checkItemName">An item name or description for which the condition is checked.</param>
		/// <returns>Returns the text describing what condition checks.</returns>
		public override string CheckTitle(string checkItemName)
		{
			var sb = new StringBuilder();

			// A single nested condition uses singular wording. While a lone ticket is being
			// processed the title is null, so no check title is shown at all.
			if (Filter.Conditions.Count == 1)
			{
				if (_ticketProcessing)
					return null;
				sb.Append("Ticket condition must be met");
			}
			else
				sb.Append(Filter.Operation == LogicOperationEnum.And ? "All ticket conditions must be met" : "At least one of the ticket conditions must be met");

			// An explicit item name takes priority over the ticket scope phrase. The scope phrase
			// is also dropped once ticket processing has been seen.
			if (!string.IsNullOrWhiteSpace(checkItemName))
				sb.Append(" for ").Append(checkItemName);
			else if (!_ticketProcessing)
				sb.Append(ForAllTickets ? " for all tickets" : " for at least one ticket");

			return sb.ToString();
		}

		/// <summary>
		/// Returns the condition text to be displayed in the admin tool.
		/// </summary>
		/// <param name="indentLevel">The level of indenting inner conditions.</param>
		/// <returns>The condition text.</returns>
		public override string GetDisplayName(int indentLevel = 0)
		{
			// With ForAllTickets true and a filter display name of "\tFare is ...", the result
			// reads "For all tickets, fare is ...".
			return (ForAllTickets ? "For all tickets," : "For at least one ticket,") + " " + ClearTitle(Filter?.GetDisplayName(indentLevel));
		}

		[return: NotNullIfNotNull("title")]
		private string ClearTitle(string title)
		{
			if (title == null)
				return null;

			// Leading tabs come from the indentLevel formatting of nested display names. They are
			// removed so the text can follow the comma directly.
			title = title.TrimStart('\t');

			// The first character is lowercased so the title reads as the continuation of a
			// sentence. A title matching RegexHelper.Abbreviation is left unchanged.
			return RegexHelper.Abbreviation.IsMatch(title) ? title : title.Substring(0, 1).ToLowerInvariant() + title.Substring(1);
		}

		/// <summary/>
		public override bool HasProperties => true;

		/// <summary/>
		public override IEnumerable<ICondition> InnerConditions => new[] { Filter };

		/// <summary/>
		[Similar]
		public TicketFilter Filter { get; set; }

		/// <summary/>
		[Similar]
		public bool ForAllTickets { get; set; }

		/// <summary/>
		protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			// The nested filter is validated first, and any of its errors are attached as an inner
			// error of this condition before the base validation runs.
			await Filter.CheckAsync(context, checkData, ct).ConfigureAwait(false);
			if (!Filter.Error.IsClear)
				base.Error?.AddInnerError(Filter.Error);

			await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
		}

		/// <summary/>
		protected sealed override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			// The main item's type chooses the path: a booking evaluates each of its tickets, a
			// ticket is evaluated alone, and any other item is false.
			var mainItem = await item.GetMainItemAsync(context, ct).ConfigureAwait(false);
			if (mainItem is GdsBooking book)
			{
				var tinyTickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
				// A booking with no tickets is recorded in history and fails, in both all-tickets
				// and any-ticket mode.
				if (tinyTickets == null || tinyTickets.Length == 0)
				{
					await HistoryItemTicketConditionsNoTickets.RecordAsync(context, this, ct).ConfigureAwait(false);
					return False;
				}

				var innerResults = new List<ConditionResultEx>();

				// Evaluation stops early: in all mode at the first failing ticket (And), and in
				// any mode at the first passing ticket (Or). For example, in any mode with tickets
				// A failing and B passing, the result is true with results [A, B] and C is never
				// evaluated.
				foreach (var tinyTicket in tinyTickets)
				{
					var accepted = await Filter.IsAcceptAsync(book.GdsType, tinyTicket, context, ct).ConfigureAwait(false);
					innerResults.Add(accepted);
					// The name is set after the add, but the list holds the same object, so the
					// stored result carries the ticket number too.
					accepted.CheckedItemName = tinyTicket.DisplayTicketNo;
					if (ForAllTickets && !accepted.Result)
						return new ConditionResultEx(this, false, innerResults, LogicOperationEnum.And);

					if (!ForAllTickets && accepted.Result)
						return new ConditionResultEx(this, true, innerResults, LogicOperationEnum.Or);
				}

				// Reaching here means nothing short-circuited. In all mode every ticket passed,
				// and in any mode none did, so ForAllTickets is itself the result.
				return new ConditionResultEx(this, ForAllTickets, innerResults, ForAllTickets ? LogicOperationEnum.And : LogicOperationEnum.Or);
			}

			if (mainItem is GdsTicket tkt)
			{
				_ticketProcessing = true;
				var accepted = await Filter.IsAcceptAsync(tkt.Gds.GetValueOrDefault(), tkt, context, ct).ConfigureAwait(false);
				// Only one inner result exists here, so no logic operation is given.
				return new ConditionResultEx(this, accepted.Result, new[] { accepted }, null);
			}

			return False;
		}
	}

	/// <summary>
	/// Checks ticket coupon statuses
	/// </summary>
	[ConditionGroup(Group = "Ticket", Order = 8)]
	public class TicketCouponStatusCondition : GdsBookingCondition
	{
		/// <summary/>
		public TicketCouponStatusCondition()
			: base("Ticket", false)
		{
			// The defaults require every coupon of a ticket to match and count unsynchronized
			// tickets as a pass.
			ForAllCoupons = true;
			NonSyncIsTrue = true;
		}

		/// <summary>
		/// Should all coupons satisfy the condition or only one.
		/// </summary>
		[Similar]
		public bool ForAllCoupons { get; set; }

		/// <summary>
		/// Coupon statuses.
		/// </summary>
		[UIHint("GdsTicketCouponStatusEnum")]
		[Similar]
		public GdsTicketCouponStatusEnum[] Statuses { get; set; }

		/// <summary>
		/// If there are tickets that are not synced yet.
		/// </summary>
		[Similar]
		public bool NonSyncIsTrue { get; set; }

		/// <summary>
		/// If set to <code>true</code> a notification email will be sent once a non-synced ticket detected.
		/// </summary>
		[Similar]
		public bool NotifyOnNonSync { get; set; }

		/// <summary/>
		public override bool HasProperties => true;

		/// <summary/>
		public override string DisplayName
		{
			get
			{
				// With statuses set, the name joins the human-readable status names with " or ",
				// giving for two statuses "Coupon status is "X" or "Y" for all of the coupons.".
				if (Statuses == null || Statuses.Length == 0)
					return "Ticket coupon status";

				string statuses = string.Join(" or ", Statuses.Select(n => "\"" + n.ToHumanString() + "\""));
				return "Coupon status is {0} for {1} of the coupons.".FormatWith(statuses, ForAllCoupons ? "all" : "any");
			}
		}

		/// <summary/>
		public override string Description => "Allows you to check the status of at least one or all ticket coupons.";

		/// <summary/>
		protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book,
			EVDEFEN.Travel.DataFabric.Gds.GdsSession _, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			var tinyTickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
			BackendHintEnum backendHints = context.BackendHints;
			var ticketList = new List<GdsTicket>();
			try
			{
				// NoCache is added only while the full tickets load. The finally block restores
				// the caller's hints even if loading throws or is cancelled.
				context.BackendHints |= BackendHintEnum.NoCache;
				if (tinyTickets != null)
				foreach (var tinyTicket in tinyTickets)
				{
					// Tickets whose full record cannot be loaded are skipped rather than failing
					// the condition.
					var tkt = await tinyTicket.GetTicketAsync(context, false, ct).ConfigureAwait(false);
					if (tkt != null)
						ticketList.Add(tkt);
				}
			}
			finally
			{
				context.BackendHints = backendHints;
			}
			var tickets = ticketList.ToArray();
			// When no full tickets could be loaded, the result is false whatever NonSyncIsTrue
			// says.
			if (tickets.Length == 0)
			{
				HistoryItemTicketCouponStatusConditionNoTickets.Record(context, this);
				return False;
			}

			// Only Synchronized and Finalized tickets are checked against the statuses. Every
			// other sync state goes into nonSync.
			var nonSync = tickets.Where(x => x.SyncState != SyncStateEnum.Synchronized && x.SyncState != SyncStateEnum.Finalized).ToArray();
			var syncedTickets = tickets.Where(x => x.SyncState == SyncStateEnum.Synchronized || x.SyncState == SyncStateEnum.Finalized).ToArray();

			await HistoryItemTicketCouponStatusConditionDebug.RecordAsync(context, this, tickets, ct).ConfigureAwait(false);

			// ARUNK coupons are ignored, and a ticket with no coupons never matches. In all mode,
			// a ticket whose coupons are all ARUNK matches, because All over an empty set is true.
			// With null or empty Statuses no coupon matches. ForAllCoupons applies within each
			// ticket, so one matching synced ticket is enough for a true result.
			var matched = ForAllCoupons
				? syncedTickets.Where(t => t.Coupons.Count > 0 && t.Coupons.Where(c => !c.IsArunk).All(c => Statuses?.Any(s => c.CouponStatus == s) == true)).ToArray()
				: syncedTickets.Where(t => t.Coupons.Count > 0 && t.Coupons.Where(c => !c.IsArunk).Any(c => Statuses?.Any(s => c.CouponStatus == s) == true)).ToArray();

			if (matched.Length > 0)
			{
				HistoryItemTicketCouponStatusConditionTrue.Record(context, this, matched);
				return True;
			}

			// A match among synced tickets takes precedence. Unsynchronized tickets decide the
			// result only when no synced ticket matched.
			if (nonSync.Length > 0)
			{
				var historyEvent = HistoryItemTicketCouponStatusConditionNonSync.Record(context, this, nonSync);
				if (NotifyOnNonSync)
				{
					// The email carries the HTML of the history event just recorded, so the notice
					// lists the same unsynchronized tickets.
					item.AttachEmail(context, NonSyncTicketOnConditionEmail.Send(context, item, DisplayName, book.PNR, historyEvent.ToHtmlString(context), false, 120));
				}

				return NonSyncIsTrue ? True : False;
			}


			// Reached when every loaded ticket was synchronized and none matched.
			HistoryItemTicketCouponStatusConditionFalse.Record(context, this);
			return False;
		}
	}

	/// <summary>
	/// Checks if tickets have been issued by the specified agent.
	/// </summary>
	[ConditionGroup(Group = "Ticket", Order = 8)]
	public class TicketIssuedBy : GdsBookingCondition
	{
		/// <summary>
		/// The stored ID list behind UserIdText. Input such as "AB1\r\n\r\nCD%" is split into
		/// ["AB1", "CD%"] because empty lines are dropped, and the getter joins the entries back
		/// with CRLF.
		/// </summary>
		private string[] UserIds { get; set; } = Array.Empty<string>();

		/// <summary/>
		public TicketIssuedBy()
			: base("Ticket", false)
		{
		}

		/// <summary/>
		[Display(Name = "Ticket was issued by following user ID")]
		[Similar]
		public string UserIdText
		{
			get => UserIds == null || UserIds.Length == 0 ? null : string.Join("\r\n", UserIds);
			set => UserIds = string.IsNullOrWhiteSpace(value) ? Array.Empty<string>() : value.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries);
		}

		/// <summary/>
		public override bool HasProperties => true;

		/// <summary/>
		protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			// An empty ID list is reported as a configuration error, because no pattern could ever
			// match.
			if (UserIds == null || UserIds.Length == 0)
			{
				Error.AddError("Need to provide User ID");
			}

			return base.OnCheckAsync(context, checkData, ct);
		}

		/// <summary/>
		public override string DisplayName => "Ticket issued by";

		/// <summary/>
		public override string Description => "Allows to check if at least one ticket has been issued by an agent with the specified ID.";

		/// <summary/>
		protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book,
			EVDEFEN.Travel.DataFabric.Gds.GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			// Only actual tickets are considered. A null or empty ticket list is false.
			var tickets = (await book.GetTicketsAsync(context, ct).ConfigureAwait(false))?.Where(t => t.IsActual).ToArray();
			if (tickets == null || tickets.Length == 0)
			{
				return False;
			}

			return CheckTickets(tickets);
		}

		/// <summary>
		/// The single-ticket path matches against the full ticket's IssuerCode, while the booking
		/// path matches the tiny ticket's Issuer.
		/// </summary>
		protected override Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, EVDEFEN.Travel.DataFabric.Gds.GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			var wildcardRegexes = UserIds.Select(PrepareWildcardRegex).ToArray();
			return Task.FromResult(TrueFalse(wildcardRegexes.Any(x => tkt.IssuerCode != null && x.IsMatch(tkt.IssuerCode))));
		}

		private ConditionResultEx CheckTickets(GdsTicketTiny[] tickets)
		{
			var wildcardRegexes = UserIds.Select(PrepareWildcardRegex).ToArray();
			// The booking passes if any actual ticket's issuer matches any pattern. A null issuer
			// never matches.
			var matchedIssuers = tickets.Where(
				t => wildcardRegexes.Any(x => t.Issuer != null && x.IsMatch(t.Issuer))).ToArray();
			if (matchedIssuers.Length > 0)
			{
				return True;
			}

			return False;
		}

		private Regex PrepareWildcardRegex(string test)
		{
			// "_" and "%" are passed as the wildcard characters of the user-entered pattern.
			// Matching ignores case.
			return new System.Text.RegularExpressions.Regex(RegexHelper.WildcardToRegexPattern(test, "_", "%"), RegexOptions.Singleline | RegexOptions.IgnoreCase);
		}
	}

	/// <summary>
	/// Checks if ticket carriers match booking itinerary carriers.
	/// </summary>
	[ConditionGroup(Group = "Itinerary (air)", Order = 2)]
	public class TicketMatchItineraryCondition : GdsBookingCondition
	{
		/// <summary/>
		public TicketMatchItineraryCondition()
			: base("Itinerary", false)
		{
		}

		/// <summary/>
		public override bool HasProperties => false;

		/// <summary/>
		public override string DisplayName => "Ticket coupons match the itinerary";

		/// <summary/>
		protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book,
			EVDEFEN.Travel.DataFabric.Gds.GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			// Only actual tickets are loaded as full tickets, and those that fail to load are
			// dropped. A null ticket list gives false.
			GdsTicket[] tickets = (await book.GetTicketsAsync(context, ct).ConfigureAwait(false))?.
				Where(t => t.IsActual).
				Select(t => t.GetTicket(context, false)).
				Where(t => t != null).
				ToArray();
			if (tickets == null || tickets.Length == 0)
				return False;

			var itinerary = book.GetRealFlightSegments(context, false);

			bool checkResult = true;
			var infoMsg = new StringBuilder();

			// Every ticket is checked even after a failure, and infoMsg collects a per-coupon
			// explanation for each one.
			foreach (var tkt in tickets)
			{
				infoMsg.AppendLine($"Ticket # {tkt.DisplayTicketNo}");

				bool couponError = false;
				// ARUNK coupons are excluded, so a ticket made only of ARUNK coupons passes.
				var coupons = tkt.Coupons.Where(cpn => !cpn.IsArunk).ToArray();
				foreach (var cpn in coupons)
				{
					// search for departure/arrival first:
					var origDestSegs = itinerary.Where(seg => seg.DepartureCode == cpn.DepartureCode &&
															  seg.ArrivalCode == cpn.ArrivalCode).ToArray();
					// Coupons are narrowed in three stages: matching route, then an acceptable
					// segment status, then a full flight match. Failing any stage marks the ticket
					// as failed and moves on to the next coupon.
					if (origDestSegs.Length == 0)
					{
						infoMsg.AppendLine($"\t{cpn} There are no segments with departure / arrival corresponding to the coupon");
						couponError = true;
						continue;
					}

					// The acceptable statuses depend on the booking's GDS type. The message below
					// changes its wording for one status versus several.
					var okSegmentStatuses = GdsHelper.OkSegmentStatuses(book.GdsType);
					// according to GDS statuses:
					var okSegs = origDestSegs.Where(seg => okSegmentStatuses.Any(x => x == seg.Status)).ToArray();
					if (okSegs.Length == 0)
					{
						infoMsg.AppendLine(okSegmentStatuses.Length == 1
							? $"\t{cpn} There are no segments with status '{okSegmentStatuses[0]}' corresponding to the coupon"
							: $"\t{cpn} There are no segments with one of the statuses {string.Join(", ", okSegmentStatuses.Select(x => "'" + x + "'"))} corresponding to the coupon");
						infoMsg.AppendLine(origDestSegs.Length == 1 ? "\tFound segment:" : "\tFound segments:");
						foreach (var seg in origDestSegs)
						{
							infoMsg.AppendLine($"\t\t{seg}");
						}
						couponError = true;
						continue;
					}

					// check the full match in those segments:
					var cpnSegs = okSegs.Where(seg =>
						cpn.CarrierCode == seg.MarketingCarrierCode &&
						FlightNumberComparer.Default.Equals(seg.FlightNumber, cpn.FlightNo) &&
						cpn.BookingClass == seg.ReservationClassCode &&
						cpn.DepartureDateTime?.RoundToMinutes() == seg.DepartureDateTime.RoundToMinutes()).ToArray();
					// A full match needs the same marketing carrier, an equal flight number by
					// FlightNumberComparer, the same booking class, and equal departure times
					// after rounding to minutes.
					if (cpnSegs.Length == 0)
					{
						couponError = true;
						infoMsg.AppendLine($"\t{cpn} There are no segments that fully correspond to the coupon.");
						infoMsg.AppendLine(okSegs.Length == 1 ? "\tFound segment:" : "\tFound segments:");
						foreach (var seg in okSegs)
						{
							infoMsg.AppendLine($"\t\t{seg}");
						}
						continue;
					}
				}

				// One unmatched coupon fails its ticket and the whole condition, but the loop goes
				// on collecting messages.
				if (couponError)
				{
					checkResult = false;
				}
				else
				{
					infoMsg.AppendLine($"\tAll coupons are matched to segments.");
				}
			}

			// True only if every non-ARUNK coupon of every loaded actual ticket matched a segment.
			return checkResult ? True : False;
		}
	}
}
