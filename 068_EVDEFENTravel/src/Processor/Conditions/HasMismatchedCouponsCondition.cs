using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Processor.History;

namespace EVDEFEN.Travel.Processor.Conditions
{
	[ConditionGroup(
		 Group = "Schedule changes",
		 Order = 7
	)]
	public partial class HasMismatchedCouponsCondition : GdsBookingCondition
	{
		/// <summary>
		/// CouponChecks together with SegmentRemoved, SegmentStatus and AlternativeRoute make
		/// exactly AllowedParameters.
		/// </summary>
		public const ComparedCouponParametersEnum CouponChecks
			= ComparedCouponParametersEnum.MarketingCarrier
			  | ComparedCouponParametersEnum.FlightNumber
			  | ComparedCouponParametersEnum.ClassOfService
			  | ComparedCouponParametersEnum.DepartureTime
			  | ComparedCouponParametersEnum.DepartureDate
			  | ComparedCouponParametersEnum.DepartureButNotCity
			  | ComparedCouponParametersEnum.DepartureCity
			  | ComparedCouponParametersEnum.ArrivalButNotCity
			  | ComparedCouponParametersEnum.ArrivalCity
		;

		public const ComparedCouponParametersEnum AllowedParameters
			= ComparedCouponParametersEnum.MarketingCarrier
			  | ComparedCouponParametersEnum.FlightNumber
			  | ComparedCouponParametersEnum.ClassOfService
			  | ComparedCouponParametersEnum.DepartureTime
			  | ComparedCouponParametersEnum.DepartureDate
			  | ComparedCouponParametersEnum.DepartureButNotCity
			  | ComparedCouponParametersEnum.DepartureCity
			  | ComparedCouponParametersEnum.SegmentRemoved
			  | ComparedCouponParametersEnum.ArrivalButNotCity
			  | ComparedCouponParametersEnum.ArrivalCity
			  | ComparedCouponParametersEnum.SegmentStatus
			  | ComparedCouponParametersEnum.AlternativeRoute
			;

		public HasMismatchedCouponsCondition() : base("Schedule changes", true)
		{
			NonSyncIsTrue = true;
		}

		public override string DisplayName
			=> ComparedParameters == ComparedCouponParametersEnum.Undefined
				? "Reservation has ticket coupons that do not correspond to segments."
				: ComparedParameters == ComparedCouponParametersEnum.All
					? "Reservation has ticket coupons that do not correspond to segments by all check parameters."
					: $"Ticket coupon mismatch in {ComparedCouponParametersEnumHelper.DifferencesToHumanString(ComparedParameters, ",").Split(',').ToHumanString("or")}.";

		[UIHint("ComparedCouponParametersConditionEnum")]
		[Similar]
		public ComparedCouponParametersEnum ComparedParameters { get; set; }
			= ComparedCouponParametersEnum.Undefined;

		public override bool HasProperties => true;

		public override string NameOfBlock => "Coupons and segments do not match";

		public override string Description => "Allows to check if ticket coupons differ from the corresponding PNR segments in the specified parameters.";

		[Similar] public TimeSpan? DepTimeDifference { get; set; }

		[Similar] public SegmentOrderTypeEnum DepTimeSegmentOrderType { get; set; }
		[Similar] public TimeShiftEnum DepTimeShiftType { get; set; }
		[Similar] public bool DepTimeShiftLessThan { get; set; }

		[Similar] public bool NonSyncIsTrue { get; set; }
		[Similar] public bool NotifyOnNonSync { get; set; }
		[Similar] public bool UseOrLogic { get; set; }

		[Similar] public bool CheckActualTicketsOnly { get; set; }

		[Similar] public bool UseCurrentStateOnly { get; set; }

		protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			// Route parameters belong to HasRouteMismatchCouponsCondition. Here they are reported
			// as a configuration error.
			if ((ComparedParameters & (ComparedCouponParametersEnum.DestinationButNotCity | ComparedCouponParametersEnum.DestinationCity | ComparedCouponParametersEnum.EndButNotCity | ComparedCouponParametersEnum.EndCity | ComparedCouponParametersEnum.ReturnButNotCity | ComparedCouponParametersEnum.ReturnCity | ComparedCouponParametersEnum.OriginButNotCity | ComparedCouponParametersEnum.OriginCity | ComparedCouponParametersEnum.ConnectionNumberIncreased | ComparedCouponParametersEnum.ConnectionNumberDecreased)) != 0)
			{
				Error.AddError($"Route mismatch checks are now in a separate condition. Please use \"{new HasRouteMismatchCouponsCondition().NameOfBlock}\".");
			}
			return base.OnCheckAsync(context, checkData, ct);
		}

		protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			var instance = item as SchemeInstance;
			var scheme = instance == null ? null : await instance.GetSchemeAsync(context, ct).ConfigureAwait(false);
			// At run time, route parameters stop processing only when the item has a scheme. In
			// that case an update-required event is recorded, then a fatal error is thrown.
			// Without a scheme, the route bits are stripped later.
			if (scheme != null)
			{
				if ((ComparedParameters & (ComparedCouponParametersEnum.DestinationButNotCity | ComparedCouponParametersEnum.DestinationCity | ComparedCouponParametersEnum.EndButNotCity | ComparedCouponParametersEnum.EndCity | ComparedCouponParametersEnum.ReturnButNotCity | ComparedCouponParametersEnum.ReturnCity | ComparedCouponParametersEnum.OriginButNotCity | ComparedCouponParametersEnum.OriginCity | ComparedCouponParametersEnum.ConnectionNumberIncreased | ComparedCouponParametersEnum.ConnectionNumberDecreased)) != 0)
				{
					var eventNeedChange = await HistoryItemSchemeUpdateRequiredCondition.RecordAsync(context, this, scheme, $"Route mismatch checks are now in a separate condition. Please use \"{new HasRouteMismatchCouponsCondition().NameOfBlock}\".", ct).ConfigureAwait(false);
					throw new FatalFunctionCallException(DisplayName, "Condition settings need to be changed.", eventNeedChange);
				}
			}
			var tinyTickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
			GdsTicket[] tickets;
			var backendHints = context.BackendHints;
			try
			{
				// The hint is added only while the tickets are loaded. The finally block restores
				// the previous hints even if loading throws.
				context.BackendHints |= BackendHintEnum.CheckSegments;
				// OfType drops entries that are not GdsTicket instances, including nulls.
				tickets = tinyTickets.Select(t => t.GetTicket(context)).OfType<GdsTicket>().ToArray();
			}
			finally
			{
				context.BackendHints = backendHints;
			}
			return await CheckTicketsAsync(context, item, session, book, tickets, ct).ConfigureAwait(false);
		}

		protected override async Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			ArgumentNullException.ThrowIfNull(book, nameof(book));

			var instance = item as SchemeInstance;
			var scheme = instance == null ? null : await instance.GetSchemeAsync(context, ct).ConfigureAwait(false);
			// This uses the same route-parameter rule as the booking path, but checks only the
			// single given ticket.
			if (scheme == null || (ComparedParameters & (ComparedCouponParametersEnum.DestinationButNotCity | ComparedCouponParametersEnum.DestinationCity | ComparedCouponParametersEnum.EndButNotCity | ComparedCouponParametersEnum.EndCity | ComparedCouponParametersEnum.ReturnButNotCity | ComparedCouponParametersEnum.ReturnCity | ComparedCouponParametersEnum.OriginButNotCity | ComparedCouponParametersEnum.OriginCity | ComparedCouponParametersEnum.ConnectionNumberIncreased | ComparedCouponParametersEnum.ConnectionNumberDecreased)) == 0)
			{
				return await CheckTicketsAsync(context, item, session, book, [tkt], ct).ConfigureAwait(false);
			}
			var eventNeedChange = await HistoryItemSchemeUpdateRequiredCondition.RecordAsync(context, this, scheme, $"Route mismatch checks are now in a separate condition. Please use \"{new HasRouteMismatchCouponsCondition().NameOfBlock}\".", ct).ConfigureAwait(false);
			throw new FatalFunctionCallException(DisplayName, "Condition settings need to be changed.", eventNeedChange);
		}

		private async Task<ConditionResultEx> CheckTicketsAsync(DataContext context, WorkItem item, GdsSession session, GdsBooking book, GdsTicket[] tickets, CancellationToken ct)
		{
			if (tickets.Length == 0)
			{
				await HistoryItemHasMismatchedCouponsConditionNoTickets.RecordAsync(context, session, this, ct).ConfigureAwait(false);
				return False;
			}

			// An actual ticket has at least one non-ARUNK coupon in a voidable, exchangeable or
			// refundable status.
			if (CheckActualTicketsOnly)
				tickets = tickets.Where(t => t.Coupons.Count > 0 && t.Coupons.Any(c => !c.IsArunk && (c.IsVoidableStatus || c.IsExchangeableStatus || c.IsRefundableStatus))).ToArray();

			if (tickets.Length == 0)
			{
				await HistoryItemHasMismatchedCouponsConditionNoActualTickets.RecordAsync(context, session, this, ct).ConfigureAwait(false);
				return False;
			}

			// This overwrites the configured property. Undefined expands to every allowed
			// parameter, which is the same set as AllowedParameters. Any other value loses bits
			// outside that set, including the route bits. From here on, DisplayName also reflects
			// the new value.
			if (ComparedParameters == ComparedCouponParametersEnum.Undefined)
				ComparedParameters = CouponChecks | ComparedCouponParametersEnum.SegmentRemoved | ComparedCouponParametersEnum.SegmentStatus | ComparedCouponParametersEnum.AlternativeRoute;
			else
				ComparedParameters &= CouponChecks | ComparedCouponParametersEnum.SegmentRemoved | ComparedCouponParametersEnum.SegmentStatus | ComparedCouponParametersEnum.AlternativeRoute;

			var results = await CalculateDifferencesAsync(context, session, book, tickets, DisplayName, true, DefaultNormalStatuses, AllowedParameters, ct, useCurrentStateOnly: UseCurrentStateOnly).ConfigureAwait(false);

			await HistoryItemHasMismatchedCouponsConditionResultV2.RecordAsync(context, session, this, book.GetRealFlightSegments(context), tickets, results, ct).ConfigureAwait(false);

			// The change history is written before the departure-time filter below clears bits on
			// DifferenceType, so it records the differences unfiltered.
			if (results.Length != 0 && results.Any(x => x.Differences.Any(d => d.DifferenceType != 0)))
			{
				await HistoryItemCouponChangeHistory.RecordAsync(context, session, results.Where(x => x.Differences.Any(d => d.DifferenceType != 0)), ct).ConfigureAwait(false);
			}

			if (results.Length != 0 && DepTimeDifference != null)
			{
				foreach (var resultV2 in results)
				{
					foreach (var difference in resultV2.Differences)
					{
						// Only differences still flagged for departure time and carrying a shift
						// are filtered. Dropping one clears the DepartureTime bit in place, so
						// later steps no longer see it.
						if (!difference.FilteredDifferenceType.HasFlag(ComparedCouponParametersEnum.DepartureTime)) continue;
						if (!difference.DepartureShift.HasValue) continue;
						var timeShift = difference.DepartureShift.Value;
						// With FirstInOutBound, only a difference whose first coupon departs from
						// the booking's departure code or return place is kept. A null return
						// place is compared as an empty string. A difference with no coupons is
						// dropped unless the booking's departure code is null.
						if (DepTimeSegmentOrderType == SegmentOrderTypeEnum.FirstInOutBound && (difference.Coupons.FirstOrDefault()?.DepartureCode != book.DepartureCode && difference.Coupons.FirstOrDefault()?.DepartureCode != (book.ReturnPlaceCode ?? "")))
						{
							Logger.Debug("Drop DepartureTime as not FirstInOutBound {@Difference}", difference.ToDump());
							difference.DifferenceType &= ~ComparedCouponParametersEnum.DepartureTime;
							continue;
						}
						switch (DepTimeShiftType)
						{
							case TimeShiftEnum.ToEarlier:
								if (timeShift > TimeSpan.Zero)
								{
									Logger.Debug("Drop DepartureTime as DepartureShift is positive {@Difference}", difference.ToDump());
									difference.DifferenceType &= ~ComparedCouponParametersEnum.DepartureTime;
									continue;
								}
								break;
							case TimeShiftEnum.ToLater:
								if (timeShift < TimeSpan.Zero)
								{
									Logger.Debug("Drop DepartureTime as DepartureShift is negative {@Difference}", difference.ToDump());
									difference.DifferenceType &= ~ComparedCouponParametersEnum.DepartureTime;
									continue;
								}
								break;
							case TimeShiftEnum.Any:
								break;
							default:
								// Any TimeShiftEnum value not listed here stops the check.
								throw new ArgumentOutOfRangeException();
						}
						// The threshold applies to the absolute shift. With a 2 h threshold and a
						// shift of -3 h, the value 3 h is dropped in less-than mode and kept
						// otherwise. A shift exactly equal to the threshold is kept in both modes.
						if (timeShift < TimeSpan.Zero) timeShift = timeShift.Negate();
						if (DepTimeShiftLessThan)
						{
							if (timeShift > DepTimeDifference)
							{
								Logger.Debug("Drop DepartureTime as DepartureShift is more than threshold {@Difference}", difference.ToDump());
								difference.DifferenceType &= ~ComparedCouponParametersEnum.DepartureTime;
							}
						}
						else
						{
							if (timeShift < DepTimeDifference)
							{
								Logger.Debug("Drop DepartureTime as DepartureShift is less than threshold {@Difference}", difference.ToDump());
								difference.DifferenceType &= ~ComparedCouponParametersEnum.DepartureTime;
							}
						}
					}
				}
			}

			var awaitedFails = CalculateMismatches(
				ComparedParameters,
				UseOrLogic,
				results
			);

			if (awaitedFails.Length != 0)
			{
				await HistoryItemHasMismatchedCouponsConditionTrueV2.RecordAsync(context, session, this, awaitedFails, ct).ConfigureAwait(false);
				return True;
			}

			// Unsynchronized tickets are considered only when no mismatch was found, so mismatches
			// take priority.
			var result = await CheckForNonSyncedTicketsAsync(context, session, item, book, tickets, ct).ConfigureAwait(false);

			if (result != null)
				return result;

			await HistoryItemHasMismatchedCouponsConditionFalseV2.RecordAsync(context, session, this, results, ct).ConfigureAwait(false);
			return False;
		}

		private async Task<ConditionResultEx> CheckForNonSyncedTicketsAsync(DataContext context, GdsSession session, WorkItem item, GdsBooking book, GdsTicket[] tickets, CancellationToken ct)
		{
			// Generated tickets count as synchronized.
			var nonSync = tickets.Where(x => x.SyncState != SyncStateEnum.Synchronized && x.SyncState != SyncStateEnum.Generated).ToArray();
			if (nonSync.Length != 0)
			{
				var eventNonSyncTickets = await HistoryItemHasMismatchedCouponsConditionNonSync.RecordAsync(context, session, this, nonSync, ct).ConfigureAwait(false);

				if (NotifyOnNonSync)
				{
					var sendEmailTask = NonSyncTicketOnConditionEmail.Send(context, item, DisplayName, book.PNR, eventNonSyncTickets.ToHtmlString(context), false, 120);

					item.AttachEmail(context, sendEmailTask);
				}

				// The result follows NonSyncIsTrue, which the constructor sets to true.
				return NonSyncIsTrue ? True : False;
			}
			return null;
		}

		public static TicketResultV2[] CalculateMismatches(ComparedCouponParametersEnum comparedCouponParameters, bool useOrLogic, TicketResultV2[] results)
		{
			// A ticket counts when some difference overlaps the compared set. That difference must
			// also have candidate segments, unless AlternativeRoute, SegmentRemoved or
			// SegmentStatus is compared. Without OR logic, neither that difference nor any other
			// difference of the ticket may carry a bit outside the set. For example, with a
			// compared set of MarketingCarrier|FlightNumber, a difference of
			// MarketingCarrier|DepartureTime counts under OR logic but rejects the ticket under
			// AND logic.
			var awaitedFails = results.Where(ticketResult =>
				ticketResult.Differences.Length != 0
				&& ticketResult.Differences.Any(diff =>
					(
						((diff.CandidateSegments?.Length ?? 0) != 0)
						|| comparedCouponParameters.HasFlag(ComparedCouponParametersEnum.AlternativeRoute)
						|| comparedCouponParameters.HasFlag(ComparedCouponParametersEnum.SegmentRemoved)
						|| comparedCouponParameters.HasFlag(ComparedCouponParametersEnum.SegmentStatus)
					)
					&& ((diff.FilteredDifferenceType & comparedCouponParameters) != 0)
					&& (useOrLogic || ((int)diff.FilteredDifferenceType & ~(int)comparedCouponParameters) == 0))
				&& (useOrLogic || ticketResult.Differences.All(diff => ((int)diff.FilteredDifferenceType & ~(int)comparedCouponParameters) == 0)))
				.ToArray()!;
			return awaitedFails;
		}

#if false // written for another generation (GdsSnapshot, Checker, EntityGarant, GetHistoryParAsync, CalculateTicketDifferencesAsync exist nowhere); rewritten in HasMismatchedCouponsCondition.Differences.cs
		public static async Task<TicketResultV2[]> CalculateDifferencesAsync(DataContext context, GdsSession session, GdsBooking book,
			GdsTicket[] tickets, string title,
			bool snapshotAllowed, string[] normalStatuses, ComparedCouponParametersEnum filterParameters,
			CancellationToken ct, bool useFakeData = false, bool useCurrentStateOnly = false)
		{
			ArgumentNullException.ThrowIfNull(context, nameof(context));
			ArgumentNullException.ThrowIfNull(session, nameof(session));
			ArgumentNullException.ThrowIfNull(book, nameof(book));

			foreach (var t in tickets)
				await t.WaitForSegmentsAsync(context, ct).ConfigureAwait(false);

			var bookLock = await book.EntityGarant.GetLockAsync(ct).ConfigureAwait(false);

			await using (bookLock.ConfigureAwait(false))
			{
				// The cache is cleared only after the booking lock is held, so the reads below do
				// not reuse entries cached before the lock was taken.
				context.Cache.Clear();

				var segments = book.GetRealFlightSegments(context);
				// With no real flight segments, the result is empty. The caller then finds no
				// mismatch and goes on to the non-sync check.
				if (segments.Length == 0)
				{
					return [];
				}

				var historyPar = await session.GetHistoryParAsync(context, book, "1W", "28Q", ct).ConfigureAwait(false);
				ItineraryHistory itineraryHistory;
				GdsSnapshot snapshot = null;

				try
				{
					if (useCurrentStateOnly)
						itineraryHistory = new ItineraryHistory(book, book.Segments.Select(s => s.GetSegment(context)).NotNull().ToArray(), DateTime.UtcNow);
					else
						itineraryHistory = await book.GetItineraryHistoryAsFlatsAsync(context, book.GenerateBookingRecordLocator(), ct, useFakeData, historyPar, session: session, tickets: tickets).ConfigureAwait(false);

					// A snapshot record is added only when the history shows no real changes.
					// TargetDateTime.MinValue asks for the snapshot nearest the earliest possible
					// time.
					if (snapshotAllowed && itineraryHistory.RecordsWithRealChanges.Length == 0)
					{
						snapshot = GdsSnapshot.GetNearestToDateTime(TargetDateTime.MinValue, book.PNR, context);
						if (snapshot != null)
						{
							var snapshotRecord = new ItineraryHistoryRecord(snapshot.RequestDateTimeUtc, segments, snapshot.SignIn, snapshot.Pcc);
							itineraryHistory = itineraryHistory.AddRecord(snapshotRecord);
						}
					}
				}
				catch (Checker.Engines.ItineraryHistoryHasRecordsOutOfOrderException ex)
				{
					var message = $"Unable to download itinerary history for {book.PNR} due to out of order entries.";
					Logger.Error(ex, message);
					// An out-of-order history is turned into a fatal error carrying the caller's
					// title.
					throw new FatalFunctionCallException(title, message, null);
				}

				var dicTicketResults = new Dictionary<GdsTicket, TicketResultV2>();

				async Task CalcTicket(GdsTicket tkt)
				{
					var ticketResult = await CalculateTicketDifferencesAsync(book, snapshot, filterParameters, tkt, GetHistoryStartTime(tkt, itineraryHistory), itineraryHistory, normalStatuses, ct).ConfigureAwait(false);
					// A null CandidateSegments passes this test, because null != 0 is true.
					if (snapshotAllowed &&
					    ticketResult.Differences.Any(diff =>
						    (diff.CandidateSegments?.Length != 0)
							    && ((diff.FilteredDifferenceType & filterParameters) != 0)))
					{
						// If the ticket has no issue date and a snapshot exists, this comparison
						// is false and no alternative is tried.
						if (snapshot == null || snapshot?.RequestDateTimeUtc > tkt.IssuedDate)
						{
							var lastTicketModify = await HistoryItemTicketHistory.GetHistoryItemsTicketAsync(context, tkt.TicketNo, default)
								.OrderByDescending(x => x.Date)
								.FirstOrDefaultAsync(ct)
								.ConfigureAwait(false);
							// When there is no ticket history item, the comparison is false and
							// the else branch runs.
							if (lastTicketModify?.Date < tkt.IssuedDate)
							{
								// Shall calculate on actual data
							}
							else
							if (!(await HistoryItemRefundBegin.IsInRunningRefundAsync(context, book.PNR, tkt.TicketNo)))
							{
								var snapshot2 = GdsSnapshot.GetNearestToDateTime(tkt.IssuedDate, book.PNR, context, matchPAL: true);
								if (snapshot2 == null)
								{
									// Skip due  to not needed snapshot
								}
								else
								{
									var itineraryHistory2 = itineraryHistory.AddRecord(new ItineraryHistoryRecord(snapshot2.RequestDateTimeUtc, segments, snapshot2.SignIn, snapshot2.Pcc));
									var ticketResultO = await CalculateTicketDifferencesAsync(book, snapshot2, filterParameters, tkt, GetHistoryStartTime(tkt, itineraryHistory2), itineraryHistory2, normalStatuses, ct).ConfigureAwait(false);
									// The result from the issue-time snapshot replaces the current
									// one only if it has strictly fewer qualifying differences and
									// that snapshot is a PAL snapshot.
									if ((ticketResultO.Differences.Count(diff => (diff.CandidateSegments?.Length != 0) && ((diff.FilteredDifferenceType & filterParameters) != 0)) < ticketResult.Differences.Count(diff =>
										    (diff.CandidateSegments?.Length != 0) && ((diff.FilteredDifferenceType & filterParameters) != 0)))
									    && (bool)snapshot2.Message.IsPALSnapshot)
									{
										ticketResult = ticketResultO;
									}
								}
							}
						}
					}
					dicTicketResults[tkt] = ticketResult;
				}

				// Every ticket passes exactly one of these two filters, because the second is the
				// negation of the first. Non-synchronized tickets whose firstGains is false are
				// calculated first, and all others after them. This guarantees that the lookup
				// below finds every ticket.
				await tickets.Where(t => t.SyncState != SyncStateEnum.Synchronized && !(t.firstGains ?? true)).Each(CalcTicket).ConfigureAwait(false);
				await tickets.Where(t => t.SyncState == SyncStateEnum.Synchronized || (t.firstGains ?? true)).Each(CalcTicket).ConfigureAwait(false);

				// The lookup would throw for a ticket with no entry. The two passes above always
				// fill one entry per ticket, and results keep the order of the input tickets.
				var resultList = tickets.Select(t => dicTicketResults[t]).ToArray();

				foreach (var resultV2 in resultList)
				{
					// Calculated segments are ordered by PNR order first, then booking status,
					// then those departing from the booking origin, then departure time.
					resultV2.CalculatedSegments = resultV2.CalculatedSegments?
						.OrderBy(h => h.OrderInPnr)
						.ThenBy(h => h.BookingStatus)
						.ThenBy(h => h.DepartureCode == book.DepartureCode ? 0 : 1)
						.ThenBy(h => h.DepartureTime)
						.ToArray();
				}

				return resultList;
			}
		}
#endif

		private static DateTime? GetHistoryStartTime(GdsTicket tkt, ItineraryHistory itineraryHistory)
		{
			// A ticket with no issue date uses DateTime.MaxValue, so SkipWhile below skips no
			// records.
			var tktTime = tkt.IssuedDate ?? DateTime.MaxValue;
			if (tkt.IssuedDate?.TimeOfDay == TimeSpan.Zero)
			{
				// A ticket issued exactly at midnight is moved forward 38 hours and marked UTC.
				// For example, 00:00 on day D becomes 14:00 UTC on day D+1.
				tktTime = tkt.IssuedDate!.Value.AddHours(38).SetKind(DateTimeKind.Utc);
			}
			var historyRecords = new List<ItineraryHistoryRecord>();
			// SkipWhile drops only the leading records later than tktTime. Once one record is at
			// or before tktTime, every record after it is kept, whatever its time.
			var records = itineraryHistory.RealSegmentsRecords.SkipWhile(r => r.RecordTimeUtc > tktTime).ToArray();
			var lookupCoupons = tkt.Coupons.Where(cpn => !cpn.IsArunk).Select(cpn => cpn.GetStringHash()).ToList();
			// Each coupon hash is consumed at the first record holding an HK change for it. The
			// loop stops once all coupons are matched. The result is the earliest such record
			// time, or null if no coupon matched.
			foreach (var record in records)
			{
				var changes = record.Changes.Where(c => c.Segment.NormalizedNewStatus == "HK" &&
				                                        lookupCoupons.Any(h => h == c.Segment.GetStringHash())
				).ToArray();
				if (changes.Length == 0) continue;
				historyRecords.Add(new ItineraryHistoryRecord(record.RecordTimeUtc, changes, record.SignIn, record.Pcc));
				lookupCoupons.RemoveAll(h => changes.Any(c => c.Segment.GetStringHash() == h));
				if (lookupCoupons.Count == 0)
					break;
			}
			if (historyRecords.Count == 0) return null;
			return historyRecords.Min(r => r.RecordTimeUtc);
		}
	}
}
