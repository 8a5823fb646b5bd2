/*
 * Accepts a ticket when the time from now until a selected ticket event compares to CompareValue
 * as CompareOp requires. Both OnIsAcceptAsync overloads obtain the booking (and, for a tiny
 * ticket, the full ticket) and hand them to OnIsAcceptTktAsync. That method picks the event date
 * according to EventType. It passes that date and a single captured UTC now to CheckResult, which
 * records a history item and returns the result. OnCheckAsync validates the settings and adds
 * warnings or errors for debug modes in which the event cannot be determined.
 */
#nullable enable

using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;
// ReSharper disable AccessToNullableValueWithoutHasValueCheck
// ReSharper disable NonLocalizedString

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
	public class BeforeDepartureIntervalTicketCondition : TicketCondition
	{
		/// <summary>
		/// New instances measure against the first coupon's departure unless EventType is changed.
		/// </summary>
		public BeforeDepartureIntervalTicketCondition()
		{
			EventType = EventTypeEnum.BookingDeparture;
		}

		[Similar] [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.BeforeDepartureIntervalCondition_CompareOp_Name))]
		[EnumDataType(typeof(BeforeAfterCompareOperationEnum))]
		[UIHint(nameof(BeforeAfterCompareOperationEnum))]
		public BeforeAfterCompareOperationEnum CompareOp { get; set; }

		[Similar] [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.BeforeDepartureIntervalCondition_CompareValue_Name))]
		[DataType(DataType.Duration)]
		[UIHint(nameof(TimeSpan))]
		public TimeSpan CompareValue { get; set; }

		[Similar] [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.BeforeDepartureIntervalCondition_EventType))]
		[EnumDataType(typeof(EventTypeEnum))]
		[UIHint(nameof(EventTypeEnum))]
		public EventTypeEnum EventType { get; set; }


		/// <summary>
		/// Before accepts when the remaining span is at least CompareValue, and After accepts when
		/// it is at most CompareValue. For example, an event 5 h away with CompareValue 3 h gives
		/// Compare = 1, so Before is true and After is false. Past events give a negative span,
		/// which After accepts. Any other CompareOp value leaves the result false, and every
		/// outcome is recorded in history.
		/// </summary>
		private ConditionResultEx CheckResult(DataContext context, DateTime eventDateUtc, DateTime now)
		{
			bool trueFalse = false;

			var span = eventDateUtc.Subtract(now);
			var compareResult = TimeSpan.Compare(span, CompareValue);
			switch (CompareOp)
			{
				case BeforeAfterCompareOperationEnum.Before:
					trueFalse = compareResult > -1;
					break;
				case BeforeAfterCompareOperationEnum.After:
					trueFalse = compareResult < 1;
					break;
			}
			HistoryItemBeforeDepartureIntervalTicketConditionResult.Record(context, this, eventDateUtc, now, trueFalse);
			return TrueFalse(trueFalse);
		}

		protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
		{
			// A missing booking fails here with a history record, so this path never reaches
			// OnIsAcceptTktAsync with a null booking. A missing ticket fails without a record.
			var booking = await ticketTiny.GetGdsBookingAsync(context, ct);

			if (booking == null)
			{
				HistoryItemBookingForTicketNotFound.Record(context, Id, ticketTiny.DisplayTicketNo, false, null);
				return False;
			}
			var tkt = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
			if (tkt == null)
				return False;

			return await OnIsAcceptTktAsync(tkt, booking, context, ct);
		}

		protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
		{
			// The ticket's booking error is passed into the history record to explain why no
			// booking was found.
			var booking = await tkt.GetBookingAsync(context, ct).ConfigureAwait(false);

			if (booking == null)
			{
				HistoryItemBookingForTicketNotFound.Record(context, Id, tkt.DisplayTicketNo, false, tkt.GetBookingError);
				return False;
			}

			return await OnIsAcceptTktAsync(tkt, booking, context, ct);
		}

		private async Task<ConditionResultEx> OnIsAcceptTktAsync(GdsTicket tkt, GdsBooking? book, DataContext context, CancellationToken ct)
		{
			// Null or empty coupons fail early, which also guarantees that First() in the
			// BookingDeparture case has an element.
			if ((tkt.Coupons?.Count ?? 0) == 0)
				return False;

			// Captured once so that the span computed in CheckResult and the recorded now are the
			// same instant.
			DateTime utcNow = DateTime.UtcNow;
			DateTime eventDateUtc;

			switch (EventType)
			{
				case EventTypeEnum.FirstScheduleChange:
					{
						if (book == null)
							return False;
						var changes = book.GetScheduleChangesEx(context, true, false, false)
							.Where(x => x.HasSameCoupon(tkt.Coupons, false))
							.ToArray();

						if (changes.Length < 1)
							return False;

						// Among the changes touching this ticket's coupons whose new departure is
						// still ahead, the one with the earliest minimum departure time is used.
						var change = changes
							.Where(x => x.GetNewDepartureTimeUtc(context) > DateTime.UtcNow)
							.OrderBy(x => x.GetMinDepartureTimeUtc(context))
							.FirstOrDefault();
						if (change == null)
							return False;

						eventDateUtc = change.GetMinDepartureTimeUtc(context);
					}
					break;

				case EventTypeEnum.NextSegmentDeparture:
					{
						// Coupons are taken in ticket order. The event is the first one not marked
						// IsArunk that departs after now.
						var cpn = tkt.Coupons.FirstOrDefault(x => !x.IsArunk && x.GetDepartureDateTimeUtc(context) > utcNow);
						if (cpn == null)
							return False;

						eventDateUtc = await cpn.GetDepartureDateTimeUtcAsync(context, ct);
						// A MaxValue or MinValue date aborts processing with an exception instead
						// of returning False.
						if (eventDateUtc == DateTime.MaxValue || eventDateUtc == DateTime.MinValue)
							throw new FatalFunctionCallException("Ticket", "Unable to determine the first upcoming flight coupon date.");
					}
					break;

				case EventTypeEnum.FirstNonHkSegment:
					{
						if (book == null)
							return False;
						// Keeps booking segments that match a ticket coupon, depart after now and
						// have a status other than HK or RR. They are ordered by departure, so the
						// first element is the earliest.
						var nonHksegments = book.GetRealFlightSegments(context, false)
							.Where(s => tkt.Coupons.Any(c => c.SameSegment(context, s)))
							.Where(x => x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow)
							.OrderBy(x => x.GetDepartureDateTimeUtc(context))
							.Where(x => !new [] {"HK", "RR"}.Contains(x.Status))
							.OrderBy(x => x.GetDepartureDateTimeUtc(context))
							// ReSharper disable once AccessToNullableValueWithoutHasValueCheck
							.Select(x => x.GetDepartureDateTimeUtc(context))
							.ToArray();

						if (!nonHksegments.Any())
							return False;

						eventDateUtc = nonHksegments.FirstOrDefault();
					}
					break;

				case EventTypeEnum.ReturnTravel:
					{
						// Without a booking, the return point is derived from the ticket coupons.
						// The event is the first coupon departing from ReturnFromCode at or after
						// ReturnLocalTime, compared in local time.
						if (book == null)
						{
							var routeDescriptor = await RouteDescriptor.CalculateAsync(context, tkt.Coupons, ct, true).ConfigureAwait(false);
							var returnPlaceCode = routeDescriptor.ReturnFromCode;
							var returnLocalTime = routeDescriptor.ReturnLocalTime;

							var cpn = tkt.Coupons.FirstOrDefault(x => x.DepartureCode == returnPlaceCode &&
								x.DepartureDateTime >= returnLocalTime);
							if (cpn == null)
								return False;

							eventDateUtc = await cpn.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false);
							if (eventDateUtc == DateTime.MaxValue || eventDateUtc == DateTime.MinValue)
								throw new FatalFunctionCallException("Ticket", "Unable to determine return date.");
						}
						else
						{
							// With a booking, the same search runs over booking segments that
							// match the ticket's coupons; if none match, the result is False.
							var realFlightSegments =
								book.GetRealFlightSegments(context, false).Where(s => tkt.Coupons.Any(c => c.SameSegment(context, s))).ToArray();

							if (realFlightSegments.Length == 0)
							{
								return False;
							}

							var routeDescriptor =
								await RouteDescriptor.CalculateAsync(context, realFlightSegments, ct).ConfigureAwait(false);
							var returnPlaceCode = routeDescriptor.ReturnFromCode;
							var returnLocalTime = routeDescriptor.ReturnLocalTime;

							var seg = realFlightSegments.FirstOrDefault(x => x.DepartureCode == returnPlaceCode &&
								x.DepartureDateTime >= returnLocalTime);

							if (seg == null)
								return False;

							eventDateUtc = await seg.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false);
						}
					}
					break;

				case EventTypeEnum.BookingDeparture:
					eventDateUtc = await tkt.Coupons.First().GetDepartureDateTimeUtcAsync(context, ct);
					if (eventDateUtc == DateTime.MaxValue || eventDateUtc == DateTime.MinValue)
						throw new FatalFunctionCallException("Ticket", "Unable to determine departure date.");
					break;

				// Unknown EventType values throw instead of failing the condition.
				default:
					throw new ArgumentOutOfRangeException();
			}
			return CheckResult(context, eventDateUtc, utcNow);
		}

		public override bool HasProperties
		{
			get => true;
		}

		public override string DisplayName
		{
			get
			{
				// A formatted title needs Before or After and a positive CompareValue, the same
				// value rule OnCheckAsync enforces. Otherwise a generic label is shown.
				switch (CompareOp)
				{
					case BeforeAfterCompareOperationEnum.Before:
						if (CompareValue > TimeSpan.Zero) {
							return string.Format(GlobalStrings.ConditionTitle_BeforeDepartureInterval_Later, CompareValue.ToHumanString(CultureDomain.UnitedKingdomCultureInfo),
								EventType.ToHumanString());
						}
						break;

					case BeforeAfterCompareOperationEnum.After:
						if (CompareValue > TimeSpan.Zero) {
							return string.Format(GlobalStrings.ConditionTitle_BeforeDepartureInterval_Earlier,
								CompareValue.ToHumanString(CultureDomain.UnitedKingdomCultureInfo),
								EventType.ToHumanString());
						}
						break;
				}
				return "Time before ticket event";
			}
		}
		protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{

			// Base checks run first, and the checks below add to the same Error collection.
			await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

			if (CompareValue <= TimeSpan.Zero)
				Error.AddError(GlobalStrings.ConditionError_BeforeDepartureInterval_NotSpecifiedCompareValue);

			// At most one of these two warnings is added. The DebugRoute warning skips
			// NextSegmentDeparture, while the DebugSnapshot warning applies to every event type.
			if (checkData.Has(SchemeCheckFlagEnum.DebugRoute) && checkData.Has(SchemeCheckFlagEnum.IgnoreRouteSnapshot) &&
			    EventType != EventTypeEnum.NextSegmentDeparture)
				Error.AddWarning("Time interval for condition \"" + DisplayName +
				                 "\" cannot be determined when processing uses the historical snapshot of the itinerary. \nIf no active segments " +
				                 "exist at Start, the condition will always exit on Fail.");

			else if (checkData.Has(SchemeCheckFlagEnum.DebugSnapshot) && checkData.Has(SchemeCheckFlagEnum.IgnoreRouteSnapshot))
			{
				Error.AddWarning("Time interval for condition \"" + DisplayName +
				                 "\" cannot be determined when processing uses the historical snapshot of the itinerary. \nIf no active segments " +
				                 "exist at Start, the condition will always exit on Fail.");
			}

			// FirstNonHkSegment and FirstScheduleChange return False whenever the booking is null,
			// so they are reported as errors when debugging a ticket without a reservation.
			if (checkData.Has(SchemeCheckFlagEnum.DebugRoute) && !checkData.Has(SchemeCheckFlagEnum.TicketHasBooking))
			{
				if (EventType == EventTypeEnum.FirstNonHkSegment)
					Error.AddError("Cannot check \"First non-HK segment\" while processing of ticket without reservation.");

				if (EventType == EventTypeEnum.FirstScheduleChange)
					Error.AddError("Cannot check \"First schedule change\" while processing of ticket without reservation.");
			}
		}
		public override string ToString()
		{
			return
				$"\"{DisplayName}\" {nameof(CompareOp)}={CompareOp}, {nameof(CompareValue)}={CompareValue}";
		}
	}
}
