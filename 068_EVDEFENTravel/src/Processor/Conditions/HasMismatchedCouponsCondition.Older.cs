/*
 * Decides whether a booking's ticket coupons disagree with the booking's current flight segments,
 * as a configurable rule condition. Both accept paths first reject configurations that still carry
 * route-mismatch flags, then gather tickets and pass them to CheckTicketsAsync. That method
 * normalises the configured flags and calls CalculateDifferencesAsync, which matches each coupon
 * against the segments through an ordered chain of checks. It then narrows departure-time
 * differences by shift direction and threshold, and keeps tickets whose differences fit the
 * configured flags through CalculateMismatches. When no ticket qualifies, unsynchronised tickets
 * can still decide the result, and history items are recorded at each outcome.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Common;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DC;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Processor.History;

namespace EVDEFEN.Travel.Processor.Conditions
{
	[ConditionGroup(Group = "Schedule changes", Order = 7)]
	public partial class HasMismatchedCouponsCondition : GdsBookingCondition
	{
		#region Constancies

		/// <summary>
		/// Differs from AllowedParameters only by leaving out SegmentRemoved, SegmentStatus and
		/// AlternativeRoute.
		/// </summary>
		public const ComparedCouponParametersEnum CouponChecks = ComparedCouponParametersEnum.MarketingCarrier |
		                                                         ComparedCouponParametersEnum.FlightNumber |
		                                                         ComparedCouponParametersEnum.ClassOfService |
		                                                         ComparedCouponParametersEnum.DepartureTime |
		                                                         ComparedCouponParametersEnum.DepartureDate |
		                                                         ComparedCouponParametersEnum.DepartureButNotCity |
		                                                         ComparedCouponParametersEnum.DepartureCity |
		                                                         ComparedCouponParametersEnum.ArrivalButNotCity |
		                                                         ComparedCouponParametersEnum.ArrivalCity;

		/// <summary>
		///     Default set of parameters that can be compared
		/// </summary>
		public const ComparedCouponParametersEnum AllowedParameters = ComparedCouponParametersEnum.MarketingCarrier |
		                                                              ComparedCouponParametersEnum.FlightNumber |
		                                                              ComparedCouponParametersEnum.ClassOfService |
		                                                              ComparedCouponParametersEnum.DepartureTime |
		                                                              ComparedCouponParametersEnum.DepartureDate |
		                                                              ComparedCouponParametersEnum.DepartureButNotCity |
		                                                              ComparedCouponParametersEnum.DepartureCity |
		                                                              ComparedCouponParametersEnum.SegmentRemoved |
		                                                              ComparedCouponParametersEnum.ArrivalButNotCity |
		                                                              ComparedCouponParametersEnum.ArrivalCity |
		                                                              ComparedCouponParametersEnum.SegmentStatus |
		                                                              ComparedCouponParametersEnum.AlternativeRoute;

		#endregion

		#region Constructors

		/// <summary>
		/// NonSyncIsTrue defaults to true, so a booking with out-of-sync tickets counts as matching
		/// unless the setting is turned off.
		/// </summary>
		public HasMismatchedCouponsCondition()
			: base("Schedule changes", true)
		{
			NonSyncIsTrue = true;
		}

		#endregion

		/// <summary>
		///     Name of the condition, that's shown in UI
		/// </summary>
		public override string DisplayName
		{
			get
			{
				// Undefined and All get fixed texts; any other combination is turned into a
				// readable list of its flags. That list is joined with "or", even when UseOrLogic
				// is false.
				if (ComparedParameters == ComparedCouponParametersEnum.Undefined)
					return "Reservation has ticket coupons that do not correspond to segments.";

				if (ComparedParameters == ComparedCouponParametersEnum.All)
					return "Reservation has ticket coupons that do not correspond to segments by all check parameters.";

				// The helper returns one comma-separated string, which is split so that
				// ToHumanString can join the parts with "or".
				var parameters = ComparedCouponParametersEnumHelper.DifferencesToHumanString(ComparedParameters)
					.Split(",");

				return $"Ticket coupon mismatch in {parameters.ToHumanString("or")}.";
			}
		}

		public override bool HasProperties => true;

		public override string NameOfBlock => "Coupons and segments do not match";

		public override string Description =>
			"Allows to check if ticket coupons differ from the corresponding PNR segments in the specified parameters.";

		/// <summary>
		///     Compared parameters.
		/// </summary>
		[UIHint("ComparedCouponParametersConditionEnum")]
		[Similar]
		public ComparedCouponParametersEnum ComparedParameters { get; set; }

		/// <summary>
		/// A null value turns off the departure-time threshold filtering in CheckTicketsAsync, and
		/// the other DepTime settings are then ignored.
		/// </summary>
		[Similar]
		public TimeSpan? DepTimeDifference { get; set; }

		/// <summary>
		/// Only FirstInOutBound changes behaviour. It keeps a departure-time difference only when
		/// its first coupon departs from the booking's departure or return place.
		/// </summary>
		[Similar]
		public SegmentOrderTypeEnum DepTimeSegmentOrderType { get; set; }

		/// <summary>
		/// ToEarlier keeps only zero or negative shifts and ToLater only zero or positive ones. Any
		/// keeps both, and any other value throws ArgumentOutOfRangeException during the check.
		/// </summary>
		[Similar]
		public TimeShiftEnum DepTimeShiftType { get; set; }

		/// <summary>
		/// When true, a departure-time difference survives only if its absolute shift is at most
		/// DepTimeDifference. When false, the shift must be at least that value.
		/// </summary>
		[Similar]
		public bool DepTimeShiftLessThan { get; set; }

		/// <summary>
		/// Result returned when no coupon mismatch is found but some tickets are neither InSync nor
		/// ACSMismatch.
		/// </summary>
		[Similar]
		public bool NonSyncIsTrue { get; set; }

		/// <summary>
		/// When set, the unsynchronised-ticket history is also emailed and the email is attached to
		/// the work item.
		/// </summary>
		[Similar]
		public bool NotifyOnNonSync { get; set; }

		/// <summary>
		/// With OR logic, a ticket qualifies if any difference touches a configured flag. Otherwise
		/// each difference must stay within the configured flags.
		/// </summary>
		[Similar]
		public bool UseOrLogic { get; set; }

		/// <summary>
		/// Restricts the check to tickets that have at least one non-arunk coupon in a voidable,
		/// exchangeable or refundable status.
		/// </summary>
		[Similar]
		public bool CheckActualTicketsOnly { get; set; }

		/// <summary>
		/// Validation only adds an error for route-mismatch flags, which now belong to
		/// HasRouteMismatchCouponsCondition, and still runs the base checks.
		/// </summary>
		protected override Task OnCheckAsync(
			DataContext context,
			CheckData checkData,
			CancellationToken ct)
		{
			if ((ComparedParameters & (ComparedCouponParametersEnum.EndButNotCity |
			                           ComparedCouponParametersEnum.EndCity |
			                           ComparedCouponParametersEnum.DestinationButNotCity |
			                           ComparedCouponParametersEnum.DestinationCity |
			                           ComparedCouponParametersEnum.ReturnButNotCity |
			                           ComparedCouponParametersEnum.ReturnCity |
			                           ComparedCouponParametersEnum.OriginButNotCity |
			                           ComparedCouponParametersEnum.OriginCity |
			                           ComparedCouponParametersEnum.ConnectionNumberIncreased |
			                           ComparedCouponParametersEnum.ConnectionNumberDecreased)) != 0)
			{
				Error.AddError(
					$"Route mismatch checks are now in a separate condition. Please use \"{new HasRouteMismatchCouponsCondition().NameOfBlock}\".");
			}

			return base.OnCheckAsync(context, checkData, ct);
		}

		protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book,
			GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			// Runtime counterpart of the validation: for a scheme instance whose scheme loads,
			// route-mismatch flags record a "scheme update required" history item and abort with a
			// fatal exception. Items that are not scheme instances skip this guard.
			if (item is SchemeInstance instance &&
			    await instance.GetSchemeAsync(context, ct).ConfigureAwait(false) is { } scheme &&
			    (ComparedParameters & (ComparedCouponParametersEnum.EndButNotCity |
			                           ComparedCouponParametersEnum.EndCity |
			                           ComparedCouponParametersEnum.DestinationButNotCity |
			                           ComparedCouponParametersEnum.DestinationCity |
			                           ComparedCouponParametersEnum.ReturnButNotCity |
			                           ComparedCouponParametersEnum.ReturnCity |
			                           ComparedCouponParametersEnum.OriginButNotCity |
			                           ComparedCouponParametersEnum.OriginCity |
			                           ComparedCouponParametersEnum.ConnectionNumberIncreased |
			                           ComparedCouponParametersEnum.ConnectionNumberDecreased)) != 0)
			{
				var historyEvent = HistoryItemSchemeUpdateRequiredCondition.Record(context, this, scheme,
					$"Route mismatch checks are now in a separate condition. Please use \"{new HasRouteMismatchCouponsCondition().NameOfBlock}\".");

				throw new FatalFunctionCallException(DisplayName, "Condition settings need to be changed.",
					historyEvent);
			}

			// The booking yields lightweight ticket entries, and each one is resolved to a full
			// ticket below.
			var tinyTickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);

			var backendHints = context.BackendHints;

			GdsTicket[] tickets;

			try
			{
				// The hint is added only for this resolution loop and is restored in finally, so
				// an exception cannot leave it set on the shared context. OfType drops entries
				// that resolve to null or to a non-GDS ticket.
				context.BackendHints |= BackendHintEnum.PreventAbsenceExceptionFromStoredProcedure;
				tickets = tinyTickets.Select(t => t.GetTicket(context)).OfType<GdsTicket>().ToArray();
			}
			finally
			{
				context.BackendHints = backendHints;
			}

			return await CheckTicketsAsync(context, item, session, book, tickets, ct).ConfigureAwait(false);
		}

		protected override async Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt,
			GdsBooking book,
			GdsSession session,
			DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			// Same route-flag guard as the booking path; the single-ticket path then checks just
			// that ticket.
			if (item is SchemeInstance instance &&
			    await instance.GetSchemeAsync(context, ct).ConfigureAwait(false) is { } scheme &&
			    (ComparedParameters & (ComparedCouponParametersEnum.EndButNotCity |
			                           ComparedCouponParametersEnum.EndCity |
			                           ComparedCouponParametersEnum.DestinationButNotCity |
			                           ComparedCouponParametersEnum.DestinationCity |
			                           ComparedCouponParametersEnum.ReturnButNotCity |
			                           ComparedCouponParametersEnum.ReturnCity |
			                           ComparedCouponParametersEnum.OriginButNotCity |
			                           ComparedCouponParametersEnum.OriginCity |
			                           ComparedCouponParametersEnum.ConnectionNumberIncreased |
			                           ComparedCouponParametersEnum.ConnectionNumberDecreased)) != 0)
			{
				var historyEvent = HistoryItemSchemeUpdateRequiredCondition.Record(context, this, scheme,
					$"Route mismatch checks are now in a separate condition. Please use \"{new HasRouteMismatchCouponsCondition().NameOfBlock}\".");

				throw new FatalFunctionCallException(DisplayName, "Condition settings need to be changed.",
					historyEvent);
			}

			return await CheckTicketsAsync(context, item, session, book, new[] { tkt }, ct).ConfigureAwait(false);
		}

		/// <summary>
		/// Returns False early when there are no tickets, or none left after the actual-tickets
		/// filter. Each early exit records its own history item.
		/// </summary>
		private async Task<ConditionResultEx> CheckTicketsAsync(DataContext context, WorkItem item,
			GdsSession session, GdsBooking book, GdsTicket[] tickets, CancellationToken ct)
		{
			if (tickets.Length == 0)
			{
				HistoryItemHasMismatchedCouponsConditionNoTickets.Record(context, session, this);
				return False;
			}

			// A ticket with null or empty coupons is dropped here, and so is one whose coupons are
			// all arunk or in other statuses.
			if (CheckActualTicketsOnly)
				tickets = tickets
					.Where(t => t.Coupons?.Count > 0 && t.Coupons.Any(c =>
						!c.IsArunk && (c.IsVoidableStatus || c.IsExchangeableStatus || c.IsRefundableStatus)))
					.ToArray();

			if (tickets.Length == 0)
			{
				HistoryItemHasMismatchedCouponsConditionNoActualTickets.Record(context, session, this);
				return False;
			}

			// Writes back to the property, so DisplayName and CalculateMismatches below see the
			// normalised set. Undefined becomes the full allowed set. Any other value is masked to
			// that set, which clears route-mismatch bits.
			if (ComparedParameters == ComparedCouponParametersEnum.Undefined)
			{
				ComparedParameters = ComparedCouponParametersEnum.MarketingCarrier |
				                     ComparedCouponParametersEnum.FlightNumber |
				                     ComparedCouponParametersEnum.ClassOfService |
				                     ComparedCouponParametersEnum.DepartureTime |
				                     ComparedCouponParametersEnum.DepartureDate |
				                     ComparedCouponParametersEnum.DepartureButNotCity |
				                     ComparedCouponParametersEnum.DepartureCity |
				                     ComparedCouponParametersEnum.SegmentRemoved |
				                     ComparedCouponParametersEnum.ArrivalButNotCity |
				                     ComparedCouponParametersEnum.ArrivalCity |
				                     ComparedCouponParametersEnum.SegmentStatus |
				                     ComparedCouponParametersEnum.AlternativeRoute;
			}
			else
			{
				ComparedParameters &= ComparedCouponParametersEnum.MarketingCarrier |
				                      ComparedCouponParametersEnum.FlightNumber |
				                      ComparedCouponParametersEnum.ClassOfService |
				                      ComparedCouponParametersEnum.DepartureTime |
				                      ComparedCouponParametersEnum.DepartureDate |
				                      ComparedCouponParametersEnum.DepartureButNotCity |
				                      ComparedCouponParametersEnum.DepartureCity |
				                      ComparedCouponParametersEnum.SegmentRemoved |
				                      ComparedCouponParametersEnum.ArrivalButNotCity |
				                      ComparedCouponParametersEnum.ArrivalCity |
				                      ComparedCouponParametersEnum.SegmentStatus |
				                      ComparedCouponParametersEnum.AlternativeRoute;
			}


			// Differences are always computed for every AllowedParameters check. The configured
			// subset is applied afterwards in CalculateMismatches, so the recorded result shows
			// all differences found.
			var results = await CalculateDifferencesAsync(context, session, book, tickets, DisplayName,
				true, DefaultNormalStatuses, AllowedParameters,
				ct).ConfigureAwait(false);

			HistoryItemHasMismatchedCouponsConditionResultV2.Record(context, session, this,
				book.GetRealFlightSegments(context), tickets, results);

			// Change history is stored only for tickets with at least one real difference, before
			// the departure-time filtering below alters any difference.
			if (results.Length != 0 &&
			    results.Any(x => x.Differences.Any(d => d.DifferenceType != ComparedCouponParametersEnum.Undefined)))
			{
				await HistoryItemCouponChangeHistory.RecordAsync(context, session,
					results.Where(x => x.Differences.Any(d =>
						d.DifferenceType != ComparedCouponParametersEnum.Undefined)), ct);
			}

			// Narrows departure-time differences by removing the DepartureTime bit from
			// DifferenceType. The test reads FilteredDifferenceType, and differences without a
			// computed DepartureShift are left unchanged.
			if (results.Length != 0 && DepTimeDifference.HasValue)
			{
				foreach (var resultV2 in results)
				foreach (var difference in resultV2.Differences)
				{
					if (difference.FilteredDifferenceType.HasFlag(ComparedCouponParametersEnum.DepartureTime) is
						    false)
						continue;
					if (difference.DepartureShift.HasValue is false)
						continue;

					var timeShift = difference.DepartureShift.Value;

					// The booking departure is compared directly. A null ReturnPlaceCode is
					// compared as an empty string, so when neither matches, the time difference is
					// dropped.
					if (DepTimeSegmentOrderType == SegmentOrderTypeEnum.FirstInOutBound && difference.Coupons
						    .FirstOrDefault()?.DepartureCode != book.DepartureCode &&
					    difference.Coupons.FirstOrDefault()?.DepartureCode != (book.ReturnPlaceCode ?? ""))
					{
						Logger.Debug(
							"Drop DepartureTime as not FirstInOutBound {@Difference}",
							difference);
						difference.DifferenceType &= ~ComparedCouponParametersEnum.DepartureTime;
						continue;
					}

					// A continue inside this switch moves on to the next difference, skipping the
					// threshold test below.
					switch (DepTimeShiftType)
					{
						case TimeShiftEnum.ToEarlier:
							if (timeShift > TimeSpan.Zero)
							{
								Logger.Debug(
									"Drop DepartureTime as DepartureShift is positive {@Difference}",
									difference);
								difference.DifferenceType &= ~ComparedCouponParametersEnum.DepartureTime;
								continue;
							}

							break;
						case TimeShiftEnum.ToLater:
							if (timeShift < TimeSpan.Zero)
							{
								Logger.Debug(
									"Drop DepartureTime as DepartureShift is negative {@Difference}",
									difference);
								difference.DifferenceType &= ~ComparedCouponParametersEnum.DepartureTime;
								continue;
							}

							break;
						case TimeShiftEnum.Any:
							break;
						default:
							throw new ArgumentOutOfRangeException();
					}

					// The threshold compares magnitudes only. For example, with DepTimeDifference
					// 2h, a shift of -3h becomes 3h, which is dropped when DepTimeShiftLessThan is
					// true and kept when it is false.
					if (timeShift < TimeSpan.Zero)
						timeShift = timeShift.Negate();

					if (DepTimeShiftLessThan)
					{
						if (timeShift > DepTimeDifference.Value)
						{
							Logger.Debug(
								"Drop DepartureTime as DepartureShift is more than threshold {@Difference}",
								difference);
							difference.DifferenceType &= ~ComparedCouponParametersEnum.DepartureTime;
						}
					}
					else
					{
						if (timeShift < DepTimeDifference.Value)
						{
							Logger.Debug(
								"Drop DepartureTime as DepartureShift is less than threshold {@Difference}",
								difference);
							difference.DifferenceType &= ~ComparedCouponParametersEnum.DepartureTime;
						}
					}
				}
			}

			// The parameters passed here are the normalised ComparedParameters, not
			// AllowedParameters.
			var awaitedFails = CalculateMismatches(ComparedParameters, UseOrLogic, results);

			if (awaitedFails.Length != 0)
			{
				HistoryItemHasMismatchedCouponsConditionTrueV2.Record(context, session, this, awaitedFails);
				return True;
			}

			// Non-sync handling runs only when no mismatch was found. A null result means every
			// ticket is synced, and the check falls through to False.
			var result = CheckForNonSyncedTickets(context, session, item, book, tickets);

			if (result is not null)
				return result;

			HistoryItemHasMismatchedCouponsConditionFalseV2.Record(context, session, this, results);
			return False;
		}

		private ConditionResultEx CheckForNonSyncedTickets(DataContext context, GdsSession session, WorkItem item,
			GdsBooking book, GdsTicket[] tickets)
		{
			// ACSMismatch counts as synced here, like InSync.
			var nonSyncedTickets =
				tickets
					.Where(x => x.SyncState != SyncStateEnum.InSync && x.SyncState != SyncStateEnum.ACSMismatch)
					.ToArray();

			if (nonSyncedTickets.Length != 0)
			{
				var historyEvent = HistoryItemHasMismatchedCouponsConditionNonSync.Record(context, session, this,
					nonSyncedTickets);

				if (NotifyOnNonSync)
				{
					item.AttachEmail(context,
						NonSyncTicketOnConditionEmail.Send(context, item, DisplayName, book.PNR,
							historyEvent.ToHtmlString(context)));
				}

				// The non-sync history item is recorded whether or not an email is sent.
				return NonSyncIsTrue ? True : False;
			}

			return null;
		}

		/// <summary>
		///     Filters results based on comparedCouponParameters and useOrLogic using linq.
		/// </summary>
		/// <param name="comparedCouponParameters"></param>
		/// <param name="useOrLogic"></param>
		/// <param name="results"></param>
		/// <returns></returns>
		public static TicketResultV2[] CalculateMismatches(ComparedCouponParametersEnum comparedCouponParameters,
			bool useOrLogic, TicketResultV2[] results)
		{
			// A ticket qualifies when it has differences and at least one of them passes two
			// tests. It must have candidate segments, or the configuration must include
			// AlternativeRoute, SegmentRemoved or SegmentStatus. Its filtered type must also share
			// a bit with the configuration. Without OR logic, that difference and every other
			// difference of the ticket must have no bits outside the configuration. Example:
			// configured FlightNumber|DepartureTime and a difference of
			// FlightNumber|ClassOfService qualify with OR logic, but fail with AND logic because
			// ClassOfService is outside.
			var awaitedFails = results
				.Where(ticketResult =>
						ticketResult.Differences is { Length: not 0 } &&
						ticketResult.Differences.Any(diff =>
						{
							if (((diff.CandidateSegments?.Length ?? 0) != 0 ||
							     comparedCouponParameters.HasFlag(
								     ComparedCouponParametersEnum.AlternativeRoute) ||
							     comparedCouponParameters.HasFlag(
								     ComparedCouponParametersEnum.SegmentRemoved) ||
							     comparedCouponParameters.HasFlag(ComparedCouponParametersEnum.SegmentStatus)) &&
							    ((diff.FilteredDifferenceType & comparedCouponParameters) !=
							     ComparedCouponParametersEnum.Undefined))
							{
								// The int casts allow a bitwise complement of the configured
								// flags, leaving only bits not configured. A zero result means the
								// difference lies within the configuration.
								return useOrLogic ||
								       ((int)diff.FilteredDifferenceType &
								        ~(int)comparedCouponParameters) == 0;
							}

							return false;
						}) && (useOrLogic ||
						       ticketResult.Differences.All(diff =>
							       ((int)diff.FilteredDifferenceType &
							        ~(int)comparedCouponParameters) == 0)))
				.ToArray();

			return awaitedFails;
		}

		/// <summary>
		/// Builds one TicketResultV2 per ticket, in input order, including tickets with no
		/// differences. Each non-arunk coupon contributes entries through a fixed chain: carrier,
		/// flight number, class, departure time, departure date, departure city, arrival city, then
		/// status or removal, and alternative route. The first check that settles the coupon ends
		/// its processing, and a coupon no check settles ends as SegmentNotFound.
		/// </summary>
		public static async Task<TicketResultV2[]> CalculateDifferencesAsync(DataContext context,
			GdsSession session, GdsBooking book, GdsTicket[] tickets, string title, bool snapshotAllowed,
			string[] normalStatuses,
			ComparedCouponParametersEnum filterParameters, CancellationToken ct)
		{
			var results = new List<TicketResultV2>();

			// Provides the booking creation time for segment matching and the itinerary history
			// used to pick a coupon snapshot.
			var meta = new BookingMeta(context, session, book, context.LogicalNow);

			var flights = book.GetRealFlightSegments(context);

			FlightsSnapshotHistory snapshotList = null;
			// Snapshots are loaded only when the class-level snapshot switch and the caller's
			// snapshotAllowed are both on. Otherwise live coupons are always used.
			if (ticketSnapshotEnabled && snapshotAllowed)
				snapshotList = await HistoryItemFlightsSnapshot.LoadAsync(context, session, book, null, ct);

			foreach (var tkt in tickets)
			{
				var differenceEx = new List<DifferenceV2>();

				var coupons = tkt.Coupons.ToArray();

				if (snapshotList is not null)
				{
					// Only snapshots that contain this ticket number are considered. If the
					// ticket's confirmation history cannot be dated, live coupons are kept.
					var snapshotRecords = snapshotList.Records.Where(x => x.Coupons.Any(y => y.TicketNumber == tkt.TicketNum)).ToArray();
					if (snapshotRecords.Length != 0)
					{
						var historyStartTime = GetHistoryStartTime(tkt, meta.ItineraryHistory);
						if (historyStartTime.HasValue)
						{
							// Takes the latest snapshot taken before the history start. If every
							// snapshot is later, the earliest one in the list is used instead.
							var record = snapshotRecords.LastOrDefault(x => x.SnapshotTimeUtc < historyStartTime) ??
							             snapshotRecords.First();
							session.AddGdsInformational(
								$"Uses snapshot {record.SnapshotTimeUtc:yy-MM-dd HH:mm:ss.fff} for #{tkt.TicketNum} of #{book.PNR}  @{book.OwnerPcc}, because history started {historyStartTime:yy-MM-dd HH:mm:ss.fff}.");
							coupons = record.Coupons;
						}
					}
				}

				foreach (var c in coupons)
				{
					EVDEFEN.Travel.DataFabric.Gds.IFlightSegment segment = null;

					// The Diff* values and Flags read by the checks below come from this helper
					// object built around the coupon's segment descriptor.
					SegmentDescriptorHelperParameters shPars = new SegmentDescriptorHelperParameters
					{
						Segment = c.GetSegmentDescriptor(),
						BookCreateTime = meta.CreateTime,
						NormalStatuses = normalStatuses,
						TicketStatus = tkt.TicketStatus,
					};

					// Local factory that ties each difference to the current ticket, coupon set
					// and coupon descriptor. ResultValue defaults to int.MaxValue when no distance
					// is given.
					DifferenceV2 MakeDifference(ComparedCouponParametersEnum dt,
						int rv = int.MaxValue, IEnumerable<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment> candidate = null)
					{
						return new DifferenceV2
						{
							Coupons = coupons, Pnr = book,
							DifferenceType = dt, Segment = shPars.Segment, Ticket = tkt,
							ResultValue = rv, CandidateSegments = candidate?.ToArray(),
						};
					}

					if (c.IsArunk)
						continue;

					// Each step follows the same pattern. If the flag is enabled, the helper
					// reports a difference and no segment is found, a difference is recorded and
					// the coupon is done. If a segment is found, a match (Undefined) is recorded
					// and the coupon is done. Otherwise segment stays null and the next step runs.
					if (filterParameters.HasFlag(ComparedCouponParametersEnum.MarketingCarrier) &&
					    shPars.DiffMarketingCarrier != ComparedCouponParametersEnum.Undefined &&
					    (segment = SegmentDescriptorHelper.FindByMarketCarrier(flights, shPars)) ==
					    null &&
					    DifferenceV2.Add(ref differenceEx,
						    MakeDifference(ComparedCouponParametersEnum.MarketingCarrier)))
						continue;

					if (segment != null)
					{
						DifferenceV2.Add(ref differenceEx, MakeDifference(ComparedCouponParametersEnum.Undefined));
						continue;
					}

					if (filterParameters.HasFlag(ComparedCouponParametersEnum.FlightNumber) &&
					    shPars.DiffNumber != ComparedCouponParametersEnum.Undefined &&
					    (segment = SegmentDescriptorHelper.FindByFlightNumber(flights, shPars)) ==
					    null &&
					    DifferenceV2.Add(ref differenceEx,
						    MakeDifference(ComparedCouponParametersEnum.FlightNumber)))
						continue;

					if (segment != null)
					{
						DifferenceV2.Add(ref differenceEx, MakeDifference(ComparedCouponParametersEnum.Undefined));
						continue;
					}

					if (filterParameters.HasFlag(ComparedCouponParametersEnum.ClassOfService) &&
					    shPars.DiffClassOfService != ComparedCouponParametersEnum.Undefined &&
					    (segment = SegmentDescriptorHelper.FindByClassOfService(flights, shPars)) ==
					    null &&
					    DifferenceV2.Add(ref differenceEx,
						    MakeDifference(ComparedCouponParametersEnum.ClassOfService)))
						continue;

					if (segment != null)
					{
						DifferenceV2.Add(ref differenceEx, MakeDifference(ComparedCouponParametersEnum.Undefined));
						continue;
					}

					// When the helper computed a shift time, the closest segment is attached as
					// the candidate, taking the error variant when the difference is
					// DepartureTimeError. Otherwise the candidate list is empty.
					if (filterParameters.HasFlag(ComparedCouponParametersEnum.DepartureTime) &&
					    shPars.DiffDepartureTime !=
					    ComparedCouponParametersEnum.Undefined &&
					    (segment =
						    SegmentDescriptorHelper.FindByDepartureTime(flights, shPars)) ==
					    null &&
					    DifferenceV2.Add(ref differenceEx,
						    MakeDifference(ComparedCouponParametersEnum.DepartureTime,
							    candidate: !shPars.HasShiftTimeCalculated
								    ? Array.Empty<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment>()
								    :
								    [
									    shPars.DiffDepartureTime == ComparedCouponParametersEnum.DepartureTimeError
										    ? shPars.ClosestSegmentTimeError
										    : shPars.ClosestSegmentTime
								    ])))
						continue;

					if (segment != null)
					{
						DifferenceV2.Add(ref differenceEx, MakeDifference(ComparedCouponParametersEnum.Undefined));
						continue;
					}

					if (filterParameters.HasFlag(ComparedCouponParametersEnum.DepartureDate) &&
					    shPars.DiffDepartureDate != ComparedCouponParametersEnum.Undefined &&
					    (segment =
						    SegmentDescriptorHelper.FindByDepartureDate(flights, shPars)) ==
					    null &&
					    DifferenceV2.Add(ref differenceEx,
						    MakeDifference(ComparedCouponParametersEnum.DepartureDate)))
						continue;

					if (segment != null)
					{
						DifferenceV2.Add(ref differenceEx, MakeDifference(ComparedCouponParametersEnum.Undefined));
						continue;
					}

					// For UpdateIdentificators migration
					if (filterParameters.HasFlag(ComparedCouponParametersEnum.DepartureButNotCity) &&
					    (shPars.Flags & ComparedCouponParametersEnum.DepartureButNotCity) ==
					    ComparedCouponParametersEnum.DepartureButNotCity)
						shPars.Flags |= ComparedCouponParametersEnum.DepartureCity;

					// Unlike the earlier steps, the city steps are gated by the helper's Flags
					// rather than a Diff* value.
					if (filterParameters.HasFlag(ComparedCouponParametersEnum.DepartureCity) &&
					    (shPars.Flags & ComparedCouponParametersEnum.DepartureCity) ==
					    ComparedCouponParametersEnum.DepartureCity &&
					    (segment =
						    SegmentDescriptorHelper.FindByDepartureIata(flights, shPars)) ==
					    null &&
					    DifferenceV2.Add(ref differenceEx,
						    MakeDifference(ComparedCouponParametersEnum.DepartureCity)))
						continue;

					if (segment != null)
					{
						DifferenceV2.Add(ref differenceEx, MakeDifference(ComparedCouponParametersEnum.Undefined));
						continue;
					}

					// For UpdateIdentificators migration
					if (filterParameters.HasFlag(ComparedCouponParametersEnum.ArrivalButNotCity) &&
					    (shPars.Flags & ComparedCouponParametersEnum.ArrivalButNotCity) ==
					    ComparedCouponParametersEnum.ArrivalButNotCity)
						shPars.Flags |= ComparedCouponParametersEnum.ArrivalCity;

					if (filterParameters.HasFlag(ComparedCouponParametersEnum.ArrivalCity) &&
					    (shPars.Flags & ComparedCouponParametersEnum.ArrivalCity) ==
					    ComparedCouponParametersEnum.ArrivalCity &&
					    (segment =
						    SegmentDescriptorHelper.FindByArrivalIata(flights, shPars)) ==
					    null &&
					    DifferenceV2.Add(ref differenceEx,
						    MakeDifference(ComparedCouponParametersEnum.ArrivalCity)))
						continue;

					if (segment != null)
					{
						DifferenceV2.Add(ref differenceEx, MakeDifference(ComparedCouponParametersEnum.Undefined));
						continue;
					}

					// A missing status segment, or one whose normalised status is empty or
					// cancelled, is treated as removed. Its ResultValue is the absolute minute gap
					// to the segment closest by time of day, for example 45 for a coupon at 10:00
					// and a closest segment at 10:45.
					if (filterParameters.HasFlag(ComparedCouponParametersEnum.SegmentStatus))
					{
						bool isOk;
						var statusSegment = SegmentDescriptorHelper.FindByStatusOrRemoval(flights, shPars);

						if (statusSegment == null ||
						    statusSegment.NormalizedNewStatus is {Length: 0} or GdsSegmentStatus.CanceledStatus)
						{
							var closest = SegmentDescriptorHelper.FindClosestByTimeOfDay(flights, shPars);
							DifferenceV2.Add(ref differenceEx, MakeDifference(
								ComparedCouponParametersEnum.SegmentRemoved | ComparedCouponParametersEnum.End,
								rv: closest == null
									? int.MaxValue
									: Math.Abs((closest.DepartureTime - shPars.Segment.DepartureTime)
										.TotalMinutes
										.MapTo(int.MinValue, int.MaxValue)),
								candidate: closest is null ? null : [closest]));

							isOk = false;
						}
						else
						{
							// If the status difference is not added, the coupon counts as matched
							// and processing moves to the next coupon.
							if (DifferenceV2.Add(ref differenceEx,
								MakeDifference(ComparedCouponParametersEnum.SegmentStatus,
									candidate: statusSegment is null ? null : [statusSegment])))
								isOk = false;
							else
							{
								DifferenceV2.Add(ref differenceEx, MakeDifference(ComparedCouponParametersEnum.Undefined));
								continue;
							}
						}

						// An alternative segment found by end city is recorded next to the removal
						// or status difference, not in place of it.
						if (filterParameters.HasFlag(ComparedCouponParametersEnum.AlternativeRoute))
						{
							var alt = SegmentDescriptorHelper.FindByEndCity(flights, shPars);
							if (alt != null)
							{
								DifferenceV2.Add(ref differenceEx,
									MakeDifference(ComparedCouponParametersEnum.AlternativeRoute,
										candidate: [alt]));
							}
						}

						if (!isOk)
							continue;
					}

					// Reached only when the status check is disabled. A found alternative route
					// settles the coupon, and otherwise it is recorded as SegmentNotFound.
					if (filterParameters.HasFlag(ComparedCouponParametersEnum.AlternativeRoute))
					{
						var alt = SegmentDescriptorHelper.FindByEndCity(flights, shPars);
						if (alt != null)
						{
							DifferenceV2.Add(ref differenceEx, MakeDifference(
								ComparedCouponParametersEnum.AlternativeRoute,
								candidate: [alt]));
							continue;
						}
					}

					DifferenceV2.Add(ref differenceEx, MakeDifference(ComparedCouponParametersEnum.SegmentNotFound));
				}

				results.Add(new TicketResultV2
				{
					Differences = differenceEx.ToArray(),
					Coupons = coupons,
					Ticket = tkt,
				});
			}

			return results.ToArray();
		}

		/// <summary>
		/// Estimates when the ticket's non-arunk coupons were first confirmed. It gathers history
		/// records, up to the issue time, whose changes set a matching segment to HK, stops once
		/// every coupon hash has been seen, and returns the earliest such record time. It returns
		/// null when none match.
		/// </summary>
		private static DateTime? GetHistoryStartTime(GdsTicket tkt, ItineraryHistory itineraryHistory)
		{
			// A missing issue date means no time limit.
			var tktTime = tkt.IssuedDate ?? DateTime.MaxValue;

			// An issue date with a midnight time of day is moved 38 hours later and marked UTC.
			// For example, day D at 00:00 becomes day D+1 at 14:00 UTC.
			if (tkt.IssuedDate?.TimeOfDay == TimeSpan.Zero)
			{
				tktTime = (tkt.IssuedDate.Value.AddHours(38)).SetKind(DateTimeKind.Utc);
			}

			// SkipWhile drops only the leading records later than tktTime. Once one record is not
			// later, every record after it is kept whatever its time.
			var x = itineraryHistory.Records
				.SkipWhile(r => r.RecordTimeUtc > tktTime).ToArray();

			var others = new List<ItineraryHistoryRecord>();
			var lookupCoupons = tkt.Coupons.Where(cpn => cpn.IsArunk is false).Select(cpn => cpn.GetStringHash())
				.ToList();

			foreach (var historyRecord in x)
			{
				var changes = historyRecord.Changes.Where(c =>
						c.Segment.NormalizedNewStatus == "HK" &&
						lookupCoupons.Any(h => h == c.Segment.GetStringHash()))
					.ToArray();

				if (changes.Length == 0)
					continue;

				others.Add(new ItineraryHistoryRecord(historyRecord.RecordTimeUtc, changes, historyRecord.SignIn,
					historyRecord.Pcc));

				// Hashes already matched are removed, so later records count only for coupons not
				// yet seen.
				lookupCoupons.RemoveAll(
					h => changes.Any(c => FlightSegmentDescriptorHelper.GetStringHash(c.Segment) == h));

				if (lookupCoupons.Count == 0)
					break;
			}

			if (others.Count == 0)
				return null;

			var ret = others.Min(r => r.RecordTimeUtc);
			return ret;
		}
	}
}
