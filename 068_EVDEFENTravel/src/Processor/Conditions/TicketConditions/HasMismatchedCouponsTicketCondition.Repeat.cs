/*
 * Decides whether a ticket's coupons disagree with the current booking's flight segments in the
 * configured parameters, and records each outcome in the context's history. Both OnIsAcceptAsync
 * overloads load the booking. When the booking has no itinerary history, they fetch it through a
 * GDS session, then pass the full ticket to CheckTicketAsync. That method computes differences for
 * every allowed parameter and can discard departure-time differences by direction and size. It
 * then asks CalculateMismatches whether the chosen parameters fail. CheckTicketAsync rewrites
 * ComparedParameters on each call before using it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MoreLinq;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Security;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
	public class HasMismatchedCouponsTicketCondition : TicketCondition
	{
		/// <summary>
		/// Same flags as AllowedParameters, minus SegmentRemoved, SegmentStatus and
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
		/// Upper bound for ComparedParameters, since CheckTicketAsync masks the configured flags
		/// with it. Differences are also always computed for this full set, whatever the
		/// configuration.
		/// </summary>
		public const ComparedCouponParametersEnum AllowedParameters =
			ComparedCouponParametersEnum.MarketingCarrier |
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

		/// <summary>
		/// Segment status codes handed to CalculateDifferencesAsync as the statuses to treat as
		/// normal.
		/// </summary>
		public static readonly string[] DefaultNormalStatuses = { "HK", "TK", "SC", "RR", "KK", "SS", "LK" };

		public override string DisplayName
		{
			get
			{
				// Undefined and All get fixed texts; any other combination lists its flags in
				// readable form.
				if (ComparedParameters == ComparedCouponParametersEnum.Undefined)
					return "Ticket has coupons that do not correspond to segments.";
				if (ComparedParameters == ComparedCouponParametersEnum.All)
					return "Ticket has coupons that do not correspond to segments by all check parameters.";
				// The helper returns one comma-joined string, which is split back into parts so
				// ToHumanString can join them with "or".
				var parts = ComparedCouponParametersEnumHelper.DifferencesToHumanString(ComparedParameters, ",").Split(',');
				return "Ticket coupon mismatch in " + parts.ToHumanString("or") + ".";
			}
		}

		public override bool HasProperties => true;

		public override string NameOfBlock => "Coupons and segments do not match";
		public override string Description =>
			"Allows to check if ticket coupons differ from the corresponding PNR segments in the specified parameters.";

		/// <summary>
		/// Flags to test for; Undefined means every allowed parameter, and flags outside
		/// AllowedParameters are dropped when the check runs.
		/// </summary>
		[UIHint("ComparedCouponParametersConditionEnum")]
		[Similar]
		public ComparedCouponParametersEnum ComparedParameters { get; set; }

		/// <summary>
		/// When set, departure-time differences are filtered against this threshold; when null they
		/// are kept as computed.
		/// </summary>
		[Similar]
		public TimeSpan? DepTimeDifference { get; set; }

		[Similar]
		public SegmentOrderTypeEnum DepTimeSegmentOrderType { get; set; }

		[Similar]
		public TimeShiftEnum DepTimeShiftType { get; set; }

		/// <summary>
		/// True keeps shifts up to the threshold; false keeps shifts of at least the threshold.
		/// </summary>
		[Similar]
		public bool DepTimeShiftLessThan { get; set; }

		/// <summary>
		/// Passed to CalculateMismatches together with ComparedParameters to choose how the
		/// selected flags combine.
		/// </summary>
		[Similar]
		public bool UseOrLogic { get; set; }

		protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny,
			DataContext context, CancellationToken ct)
		{
			var book = await ticketTiny.GetGdsBookingAsync(context, ct).ConfigureAwait(false);
			// Without a booking nothing can be compared, so the miss is recorded and the condition
			// is false.
			if (book == null)
			{
				HistoryItemBookingForTicketNotFound.Record(context, Id, ticketTiny.DisplayTicketNo, false, null);
				return False;
			}

			var session = GdsSession.GetSessionFromContext(context, gds, false);
			// The context's session is reused. A session is opened only when itinerary history
			// must be fetched, on the booking's open PCC or else its home PCC.
			if (book.ItineraryHistory == null)
			{
				session ??= await GetOrOpenGdsSessionAsync(context, book.GdsType,
					book.OpenPcc ?? book.HomePCC, null, ct).ConfigureAwait(false);
				var itineraryHistory = await session.GetItineraryHistoryAsync(context, book, ct).ConfigureAwait(false);
				if (itineraryHistory != null)
					await book.SetItineraryHistoryAsync(context, itineraryHistory, ct).ConfigureAwait(false);
			}

			// The booking is stored under its lock id only when the context's booking list exists
			// and is empty; a null list makes the lifted negation null, and ?? turns that into
			// false.
			if (!context.GetObjects<GdsBooking>(false)?.Any() ?? false)
				context[book.LockId] = book;

			var tkt = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
			return await CheckTicketAsync(context, session, book, tkt, ct).ConfigureAwait(false);
		}

		/// <summary>
		/// Same flow as the summary overload, except the full ticket is passed to the history
		/// lookup and the booking is not put into the context.
		/// </summary>
		protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt,
			DataContext context, CancellationToken ct)
		{
			var book = await tkt.GetBookingAsync(context, ct, nameof(OnIsAcceptAsync)).ConfigureAwait(false);
			if (book == null)
			{
				HistoryItemBookingForTicketNotFound.Record(context, Id, tkt.DisplayTicketNo, false, tkt.GetBookingError);
				return False;
			}

			var session = GdsSession.GetSessionFromContext(context, gds, false);
			if (book.ItineraryHistory == null)
			{
				session ??= await GetOrOpenGdsSessionAsync(context, book.GdsType,
					book.OpenPcc ?? book.HomePCC, null, ct).ConfigureAwait(false);
				var itineraryHistory = await session.GetItineraryHistoryAsync(context, book, tkt, ct)
					.ConfigureAwait(false);
				if (itineraryHistory != null)
					await book.SetItineraryHistoryAsync(context, itineraryHistory, ct).ConfigureAwait(false);
			}

			return await CheckTicketAsync(context, session, book, tkt, ct).ConfigureAwait(false);
		}

		private async Task<ConditionResultEx> CheckTicketAsync(DataContext context, GdsSession session,
			GdsBooking book, GdsTicket ticket, CancellationToken ct)
		{
			// Normalizes the property itself: Undefined becomes AllowedParameters, anything else
			// loses flags outside it. The new value persists, so DisplayName and later calls see
			// it.
			if (ComparedParameters == ComparedCouponParametersEnum.Undefined)
				ComparedParameters = AllowedParameters;
			else
				ComparedParameters &= AllowedParameters;

			// Differences are computed for all allowed parameters, not just the configured ones;
			// narrowing happens later in CalculateMismatches, so the recorded results show
			// everything.
			var results = await HasMismatchedCouponsCondition.CalculateDifferencesAsync(context, session,
				book, new[] { ticket }, DisplayName, true, DefaultNormalStatuses, AllowedParameters,
				ct).ConfigureAwait(false);
			HistoryItemHasMismatchedCouponsTicketConditionResultV2.Record(
				context, session, this, book.GetRealFlightSegments(context, false), ticket, results);
			// Coupon change history is written only for results with at least one difference whose
			// type is not Undefined.
			if (results.Length > 0 && results.Any(x => x.Differences.Any(d => d.DifferenceType != ComparedCouponParametersEnum.Undefined)))
			{
				await HistoryItemCouponChangeHistory.RecordAsync(context, session,
					results.Where(x => x.Differences.Any(d => d.DifferenceType != ComparedCouponParametersEnum.Undefined)),
					ct);
			}

			// Runs only when a threshold is set. A difference is considered only if its filtered
			// type includes DepartureTime and it has a shift. When the shift does not qualify, the
			// flag is cleared from DifferenceType.
			if (results.Length > 0 && DepTimeDifference.HasValue)
			{
				foreach (var resultV2 in results)
				{
					foreach (var difference in resultV2.Differences)
					{
						if (!difference.FilteredDifferenceType.HasFlag(ComparedCouponParametersEnum.DepartureTime))
							continue;
						if (!difference.DepartureShift.HasValue)
							continue;
						var timeShift = difference.DepartureShift.Value;
						// With FirstInOutBound, only a difference whose first coupon departs from
						// the booking's departure code or its return place keeps the flag. A null
						// return place is compared as an empty code.
						if (DepTimeSegmentOrderType == SegmentOrderTypeEnum.FirstInOutBound &&
						    difference.Coupons.FirstOrDefault()?.DepartureCode != book.DepartureCode &&
						    difference.Coupons.FirstOrDefault()?.DepartureCode != (book.ReturnPlaceCode ?? ""))
						{
							Logger.Debug("Drop DepartureTime as not FirstInOutBound {@Difference}", difference);
							difference.DifferenceType &= ~ComparedCouponParametersEnum.DepartureTime;
						}
						else
						{
							// ToEarlier drops positive shifts and ToLater drops negative ones,
							// with continue moving to the next difference. A zero shift passes
							// both, and an unknown value throws.
							switch (DepTimeShiftType)
							{
								case TimeShiftEnum.ToEarlier when timeShift > TimeSpan.Zero:
									Logger.Debug(
										"Drop DepartureTime as DepartureShift is positive {@Difference}",
										difference);
									difference.DifferenceType &= ~ComparedCouponParametersEnum.DepartureTime;
									continue;
								case TimeShiftEnum.ToLater when timeShift < TimeSpan.Zero:
									Logger.Debug(
										"Drop DepartureTime as DepartureShift is negative {@Difference}",
										difference);
									difference.DifferenceType &= ~ComparedCouponParametersEnum.DepartureTime;
									continue;
								case TimeShiftEnum.ToEarlier:
								case TimeShiftEnum.ToLater:
								case TimeShiftEnum.Any:
									break;
								default:
									throw new ArgumentOutOfRangeException();
							}

							// Compared by magnitude. Example: threshold 2h, DepTimeShiftLessThan
							// false, and a shift of −30 min gives 30 min, which is under 2h, so
							// the flag is dropped. A −3h shift under ToEarlier is kept.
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
				}
			}

			// Any awaited fail makes the condition true and is recorded; otherwise false is
			// recorded with all results.
			var awaitedFails = HasMismatchedCouponsCondition.CalculateMismatches(ComparedParameters,
				UseOrLogic, results);
			if (awaitedFails.Length > 0)
			{
				HistoryItemHasMismatchedCouponsTicketConditionTrueV2.Record(context, session, this, awaitedFails);
				return True;
			}

			HistoryItemHasMismatchedCouponsTicketConditionFalseV2.Record(context, session, this, results);
			return False;
		}

		/// <summary>
		/// Values are distinct bits, so route parts can be combined, with Other as zero.
		/// </summary>
		[Flags]
		public enum RoutePartTypeEnum
		{
			Other = 0,
			First = 1,
			Destination = 2,
			Return = 4,
			Last = 8,
		}
	}
}
