/*
 * Decides whether a GDS booking's tickets meet the configured rules: it loads the booking's
 * tickets, filters them by voided state, optionally requires every passenger to hold tickets
 * covering every real flight segment, and optionally compares each ticket's issue time with the
 * current time. Every failing branch records a history item explaining the reason before returning
 * False. IgnoreNonTicketingSegments lets unticketed domestic infant segments pass when their price
 * quote is missing or zero. OnCheckAsync and TraceCheck only add designer errors and warnings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.History.Conditions;
using TH = BelbeRix.Similar.SimilarAttribute;
using Condition = EVDEFEN.Processor.Condition;

namespace EVDEFEN.Travel.Processor.Conditions
{
	[ConditionGroup(Group = "Ticket", Order = 8)]
	[Obsolete(
		"Use HasNonTicketedPaxSegCondition, TicketValidForFlightCondition, TicketCouponStatusCondition or BookingAgeCondition (with EventHappenTypeEnum.TicketWasIssued)")]
	public class HasTicketCondition : GdsBookingCondition
	{
		/// <summary>
		/// One passenger and the flight segments found without a covering ticket, passed to the
		/// history record when the all-segments check fails.
		/// </summary>
		public class Ticketless
		{
			public string PaxFullName;
			public string PaxType;
			public string PaxIndex;
			public string PaxCrypticIndex;
			public GdsFlightSegment[] Segments;

			public Ticketless()
			{
			}

			public Ticketless(GdsPassenger pax, GdsFlightSegment[] nonTicketedSegments)
			{
				PaxFullName = pax.FullName;
				PaxType = pax.PaxType;
				PaxIndex = pax.PaxIndex;
				PaxCrypticIndex = pax.PaxIndexCryptic;
				Segments = nonTicketedSegments;
			}
		}

		/// <summary>
		/// A ticket's display number, its passenger and its issue time, used by the time
		/// comparisons; a null passenger leaves the passenger fields null.
		/// </summary>
		public class TicketIssue
		{
			public string TicketNumber;
			public string PaxFullName;
			public string PaxType;
			public string PaxIndex;
			public string PaxCrypticIndex;
			public DateTime Issued;

			public TicketIssue()
			{
			}

			public TicketIssue(string ticketNo, GdsPassenger pax, DateTime issued)
			{
				TicketNumber = ticketNo;
				PaxFullName = pax?.FullName;
				PaxType = pax?.PaxType;
				PaxIndex = pax?.PaxIndex;
				PaxCrypticIndex = pax?.PaxIndexCryptic;
				Issued = issued;
			}
		}

		public HasTicketCondition() : base("Ticket", true)
		{
			// The coverage check is on by default for new conditions.
			AllSegsAndPaxs = true;
		}

		#region Properties

		[Display(ResourceType = typeof(GlobalStrings), Name = "HasTicketCondition_IssuedTime"), TH]
		public TimeSpan? IssuedTime { get; set; }

		[Display(ResourceType = typeof(GlobalStrings), Name = "HasTicketCondition_CompareOp_Name"), TH]
		[EnumDataType(typeof(TimeCompareOperationEnum))]
		[UIHint("TimeCompareOperationEnum")]
		public TimeCompareOperationEnum CompareOp { get; set; }

		[Display(ResourceType = typeof(GlobalStrings), Name = "HasTicketCondition_AllSegsAndPaxs"), TH]
		public bool AllSegsAndPaxs { get; set; }

		[Display(ResourceType = typeof(GlobalStrings), Name = "HasTicketCondition_LookForVoided"), TH]
		public bool LookForVoided { get; set; }

		[Display(Name = "Ignore tickets voided by the system.")]
		[TH]
		public bool ExceptSystemVoid { get; set; }

		public override bool HasProperties => true;

		public override string DisplayName
		{
			get
			{
				switch (CompareOp)
				{
					case TimeCompareOperationEnum.Later:
						// With a null IssuedTime the lifted comparison is false, so null or zero
						// falls through to the base title.
						if (IssuedTime > TimeSpan.Zero)
							return string.Format(GlobalStrings.ConditionTitle_HasTicket_Later,
								IssuedTime.ToHumanString());
						break;

					case TimeCompareOperationEnum.Earlier:
						if (IssuedTime > TimeSpan.Zero)
							return string.Format(GlobalStrings.ConditionTitle_HasTicket_Earlier,
								IssuedTime.ToHumanString());
						break;

					case TimeCompareOperationEnum.Today:
						// Today ignores IssuedTime, so its title needs no duration.
						return string.Format(GlobalStrings.ConditionTitle_HasTicket_Today);
				}

				return GlobalStrings.ConditionTitle_HasTicket_Base;
			}
		}

		#endregion

		protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book,
			Gds.GdsSession session, DataContext context, List<ConditionRestriction> restrictions,
			CancellationToken ct)
		{
			var bookTickets = await book.GetTicketsAsync(context, ct: ct).ConfigureAwait(continueOnCapturedContext: false);
			// A null or empty ticket list fails the condition at once.
			if (bookTickets == null || bookTickets.Length == 0)
			{
				HistoryItemHasTicketConditionNoTickets.Record(context, session, this);
				return False;
			}

			// Without LookForVoided only actual tickets count; with it ExceptSystemVoid drops
			// non-actual tickets flagged as system voids, while a null flag is treated as not a
			// system void and the ticket is kept.
			var tickets = LookForVoided ? bookTickets.ToArray() : bookTickets.Where(t => t.IsActual).ToArray();
			if (LookForVoided && ExceptSystemVoid)
				tickets = tickets.Where(t => t.IsActual || !(t.IsSystemVoid ?? false)).ToArray();
			if (!tickets.Any())
			{
				HistoryItemHasTicketConditionNoValidTickets.Record(context, session, this);
				return False;
			}

			if (AllSegsAndPaxs)
			{
				var ticketless = new List<Ticketless>();
				var passengers = book.GetPassengers(context, noCache: false);
				var lastPqs = book.GetLastPQs(context, false);
				foreach (var pax in passengers)
				{
					// Tickets are matched to the passenger by comparing passenger tattoos, not
					// object identity.
					var paxTinyTickets = tickets.Where(tix => PaxTattoosComparer.Default.Equals(tix.PaxIndex, pax.PaxIndex)).ToArray();
					// An actual ticket counts as unsynchronized when its tiny record is not
					// Synchronized or its full ticket is missing or not Synchronized.
					var nonSyncTickets = paxTinyTickets.Where(t => t.IsActual && (t.SyncState != SyncStateEnum.Synchronized || t.GetTicket(context, noCache: false)?.SyncState != SyncStateEnum.Synchronized)).ToArray();
					var realFlightSegments = book.GetRealFlightSegments(context, noCache: false);
					if (nonSyncTickets.Any())
					{
						Log.ForContext<HasTicketCondition>().Debug("try to work with GdsTicketTiny as we have problem with getting main ticket");
						// Only tiny descriptors are usable here, and a segment is unticketed only
						// when every ticket has non-empty descriptors, none equal to it; one
						// ticket without descriptors makes All false, so every segment is treated
						// as covered.
						var nonTicketedSegments = realFlightSegments.Where(s => paxTinyTickets.All(t => t.FlightSegmentDescriptors != null && t.FlightSegmentDescriptors.Any() && t.FlightSegmentDescriptors.All(d => !d.Equals(s)))).ToArray();
						// Infant domestic exemptions may empty the list, and then the passenger is
						// skipped.
						nonTicketedSegments = IgnoreNonTicketingSegments(context, session, pax, lastPqs, nonTicketedSegments, this);
						if (nonTicketedSegments.Length == 0)
							continue;

						ticketless.Add(new Ticketless(pax, nonTicketedSegments));
						Log.ForContext<HasTicketCondition>().Debug("Add to ticketless. paxTinyTickets:\n{PaxTinyTickets}", string.Join("\n", paxTinyTickets.Select(x => $"{x.TicketNo} [{x.StatusString}]:{x.SyncState}")));
					}
					else
					{
						var bigTickets = paxTinyTickets.Select(tix => tix.GetTicket(context, noCache: false)).Where(t => t != null).ToArray();
						// When every tiny ticket resolved to a full ticket, segments are matched
						// by departure and arrival codes from the full tickets; otherwise tiny
						// descriptors are compared with Equals. A passenger with no tickets makes
						// both All calls true over an empty set, so all real segments become
						// unticketed.
						var nonTicketedSegments = bigTickets.Length == paxTinyTickets.Length ? realFlightSegments.Where(fs => paxTinyTickets.All(tix => {
							var seg = bigTickets.FirstOrDefault(t => t.TicketNo == tix.TicketNo)?.GetSegmentDescriptors();
							// A ticket without descriptors does not cover the segment here.
							// Example: for a segment X to Y, a ticket whose only descriptor is X
							// to Z leaves the segment unticketed.
							return !(seg != null && seg.Any()) || seg.All(sd => sd != null && (sd.DepartureCode != fs.DepartureCode || sd.ArrivalCode != fs.ArrivalCode));
						})).ToArray() : realFlightSegments.Where(fs => paxTinyTickets.All(tix => {
							var segs = tix.FlightSegmentDescriptors;
							return !(segs != null && segs.Any()) || segs.All(sd => !sd.Equals(fs));
						})).ToArray();
						nonTicketedSegments = IgnoreNonTicketingSegments(context, session, pax, lastPqs, nonTicketedSegments, this);
						if (nonTicketedSegments.Length == 0)
							continue;

						ticketless.Add(new Ticketless(pax, nonTicketedSegments));
						Log.ForContext<HasTicketCondition>().Debug("Add to ticketless. paxTinyTickets:\n{PaxTinyTickets}", string.Join("\n", paxTinyTickets.Select(x => $"{x.TicketNo} [{x.StatusString}]:{x.SyncState}")));
					}
				}

				// Any passenger with unticketed segments fails the whole condition, and all such
				// passengers are recorded together.
				if (ticketless.Count > 0)
				{
					HistoryItemHasTicketConditionTicketless.Record(context, session, this, ticketless.ToArray());
					return False;
				}
			}

			// With no time comparison the coverage result alone decides.
			if (CompareOp == TimeCompareOperationEnum.No) return True;

			var ticketIssue = tickets.Select(x =>
			{
				var ticketNumber = x.DisplayTicketNo;
				var pax = x.GetPassenger(context, book);
				// Issue time comes from the full ticket, then the tiny record, then
				// DateTime.MinValue; that minimum value makes the ticket look very old, so Later
				// flags it and Earlier never does.
				var issued = x.GetTicket(context, noCache: false)?.IssuedDate ?? x.Issued ?? DateTime.MinValue;
				return new TicketIssue(ticketNumber, pax, issued);
			}).ToArray();
			if (CompareOp == TimeCompareOperationEnum.Today)
			{
				var tz = context.ProcessingTimeZoneId;
				// Both today and each issue time are converted into the processing time zone, so
				// tickets are compared by local calendar day.
				var today = DateTime.UtcNow.UtcToTz(tz).Date;
				var notTodayTickets = ticketIssue.Where(x => x.Issued.UtcToTz(tz).Date != today).ToArray();
				if (notTodayTickets.Length == 0) return True;
				HistoryItemHasTicketConditionNotTodayTickets.Record(context, session, this, notTodayTickets);
				return False;
			}

			// Later fails when any ticket is older than IssuedTime. Example: with 2 hours, a
			// ticket issued 3 hours ago is listed and the result is False. A null IssuedTime skips
			// to True.
			if (CompareOp == TimeCompareOperationEnum.Later && IssuedTime.HasValue)
			{
				var now = DateTime.UtcNow;
				var laterTickets = ticketIssue.Where(x => now.Subtract(x.Issued) > IssuedTime.Value).ToArray();
				if (laterTickets.Length == 0) return True;
				HistoryItemHasTicketConditionIssuedMoreThan.Record(context, session, this, laterTickets);
				return False;
			}

			if (CompareOp == TimeCompareOperationEnum.Earlier && IssuedTime.HasValue)
			{
				var now = DateTime.UtcNow;
				// Earlier fails when any ticket is younger than IssuedTime. Example: with 2 hours,
				// a ticket issued 30 minutes ago gives False.
				var earlierTickets = ticketIssue.Where(x => now.Subtract(x.Issued) < IssuedTime.Value).ToArray();
				if (earlierTickets.Length == 0) return True;
				HistoryItemHasTicketConditionIssuedLessThan.Record(context, session, this, earlierTickets);
				return False;
			}

			return True;
		}

		protected override Task OnCheckAsync(DataContext context, CheckData checkData,
			CancellationToken ct)
		{
			// The out-of-date error is added on every check, before the base checks run.
			Error.AddError(
				"This condition is out of date and may lead to errors. Please use one of the following conditions instead: : \"Has non-ticketed passenger/segment\", \"Ticket is valid for travel\", \"Ticket coupon status\" or \"Event happened\" conditions");
			return base.OnCheckAsync(context, checkData, ct);
		}

		/// <summary>
		/// Returns the unticketed segments, or an empty array when an infant passenger's segments
		/// all fall within one configured domestic country and no priced quote covers them. The
		/// condition argument is used only for the history record.
		/// </summary>
		public static GdsFlightSegment[] IgnoreNonTicketingSegments(DataContext context, Gds.GdsSession session,
			GdsPassenger pax, GdsFixedPQ[] lastPqs, GdsFlightSegment[] nonTicketedSegments, HasTicketCondition condition)
		{
			if (PaxTypesComparer.Default.Equals("INF", pax.PaxType) && nonTicketedSegments.Length > 0 && session?.DomesticFlightsOfInfantsWithoutTicketsCountryCodes?.Length > 0)
			{
				foreach (var countryCode in session.DomesticFlightsOfInfantsWithoutTicketsCountryCodes)
				{
					// A departure or arrival place with no resolvable country code does not count
					// as domestic.
					var isDomestic = nonTicketedSegments.All(seg => seg.GetDeparturePlace(context)?.CountryCode == countryCode && seg.GetArrivalPlace(context)?.CountryCode == countryCode);
					if (!isDomestic)
						continue;

					// The matched quote must cover exactly these segments and this passenger; a
					// missing quote or a null or zero total lets the exemption apply.
					var nonTicketedPq = lastPqs.FirstOrDefault(x => x.SameSegments(nonTicketedSegments) && x.HasPax(pax));
					if (nonTicketedPq?.Total is { IsZero: false })
						continue;

					HistoryItemHasTicketConditionIgnoredTicketlessInfant.Record(context, session, condition, pax, nonTicketedSegments, countryCode);
					// The first matching country ends the search, so at most one history record is
					// written.
					nonTicketedSegments = [];
					break;
				}
			}

			return nonTicketedSegments;
		}

		public override void TraceCheck(DataContext context, TracedCondition tracedCondition, StepTrace[] trace, Step tracingStep)
		{
			base.TraceCheck(context, tracedCondition, trace, tracingStep);
			// For the coverage check, earlier unsynchronized-ticket conditions in the trace are
			// examined: a warning is given if they were true or could be true, and another if none
			// could be false.
			if (AllSegsAndPaxs)
			{
				var nonSync = tracedCondition.TrueConditions.Where(x => x is HasNonSynchronizedTicketCondition).ToArray();
				if (nonSync.Length != 0)
					Error.AddWarning($"Non synchronized active tickets is detected on previous checks.\n\t{string.Join("\r\n\t", nonSync.Select(x => $"\"{x.DisplayName}\""))}");
				nonSync = tracedCondition.CanBeTrueConditions.Where(x => x is HasNonSynchronizedTicketCondition).ToArray();
				if (nonSync.Length != 0)
					Error.AddWarning($"Non synchronized active tickets can be detected on previous checks.\n\t{string.Join("\r\n\t", nonSync.Select(x => $"\"{x.DisplayName}\""))}");
				nonSync = tracedCondition.FalseConditions.Where(x => x is HasNonSynchronizedTicketCondition).Concat(tracedCondition.CanBeFalseConditions.Where(x => x is HasNonSynchronizedTicketCondition)).ToArray();
				if (nonSync.Length == 0)
					Error.AddWarning("No checks to discard non synchronized active tickets.\nUse \"Tickets are synchronized\" condition to check.");
			}
		}
	}
}
