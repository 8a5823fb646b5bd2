/*
 * Measures the time from now to a chosen travel event and compares it with a configured duration,
 * either as a minimum (RealDistance) or as a maximum (LimitDistance). The event can be the booking
 * departure, the earliest upcoming schedule change, the next future segment, the next future
 * segment not in HK or RR status, or the return leg. OnIsAcceptAsync finds the event from a
 * booking, and OnIsAcceptTktAsync finds it from a ticket's coupons with an optional booking. Both
 * hand the UTC event time to CheckResult, which records a history entry and produces the result.
 * OnCheckAsync and TraceCheck validate the settings against the scheme's check flags.
 */
#pragma warning disable 0618
#pragma warning disable 0612
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using BrivoLio;
using MivoNix.Client;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Tasks;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.I18n;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "Time", Order = 6)]
    public class BeforeDepartureIntervalCondition
        : GdsBookingCondition
    {

        public BeforeDepartureIntervalCondition() 
			: base("Time", false)
		{
			// BookingDeparture has no case in OnIsAcceptAsync, so it keeps the booking departure
			// date that is computed before the switch.
			this.EventType = EventTypeEnum.BookingDeparture;
		}

		[Display(ResourceType = typeof(GlobalStrings), Name = "BeforeDepartureIntervalCondition_CompareOp_Name")]
		[EnumDataType(typeof(BeforeAfterCompareOperationEnum))]
		[UIHint("BeforeAfterCompareOperationEnum")]
		[Similar]
		public BeforeAfterCompareOperationEnum CompareOp
		{
			get;
			set;
		}

		[Display(ResourceType = typeof(GlobalStrings), Name = "BeforeDepartureIntervalCondition_CompareValue_Name")]
		[DataType(DataType.Duration)]
		[Similar]
		[UIHint("TimeSpan")]
		public TimeSpan CompareValue
		{
			get;
			set;
		}

		[Display(ResourceType = typeof(GlobalStrings), Name = "BeforeDepartureIntervalCondition_EventType")]
		[EnumDataType(typeof(EventTypeEnum))]
		[UIHint("EventTypeEnum")]
		[Similar]
		public EventTypeEnum EventType
		{
			get;
			set;
		}

		#region Generated Methods

		protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, EVDEFEN.Travel.DataFabric.Gds.GdsSession _, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			var now = UnitTestHelpers.UtcNow;
			// This default event time is overwritten by every case below. It stays in effect for
			// BookingDeparture and for any EventType value without a case.
			var eventDateUtc = book.GetDepartureDateUtc(context);

			switch (EventType)
			{
				case EventTypeEnum.FirstScheduleChange:
					var changes = book.GetScheduleChangesEx(context, true, false, false);
					// The changes are recorded to history before the emptiness check, so an empty
					// set is recorded as well.
					await HistoryItemBeforeDepartureIntervalConditionScheduleChanges.RecordAsync(context, this, changes, ct).ConfigureAwait(false);
					
					if (changes.Length < 1)
						return False;


					// Keeps only changes whose new departure is still in the future, then takes
					// the one with the earliest minimum departure time. The event time is that
					// minimum departure, which can differ from the new time used in the filter.
					var change = changes.Where(x => x.GetNewDepartureTimeUtc(context) > now).OrderBy(x => x.GetMinDepartureTimeUtc(context)).FirstOrDefault();
					if (change == null)
						return False;

					eventDateUtc = change.GetMinDepartureTimeUtc(context);
					break;

				case EventTypeEnum.NextSegmentDeparture:

					DateTime? firstDepartureTime = null;
                    // A linear scan for the earliest future departure. Segments departing at or
                    // before now are skipped, so a fully flown itinerary leaves the value null and
                    // the condition fails.
                    foreach (var flightSegment in book.GetAllFlightSegments(context,false))
                    {                        
						var depTime = await flightSegment.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false);

						if (depTime <= now)
						{
							continue;
						}                       

						if (firstDepartureTime == null || firstDepartureTime > depTime)
							firstDepartureTime = depTime;
					}

					if (firstDepartureTime == null)
						return False;

					eventDateUtc = firstDepartureTime.Value;
					break;


				case EventTypeEnum.FirstNonHkSegment:

					DateTime? firstHkDepartureTime = null;

                    // Segments in these statuses are skipped, and the minimum is taken over the
                    // remaining future segments only.
                    string[] hkStatuses = new[] { "HK", "RR" };

                    foreach (var flightSegment in book.GetAllFlightSegments(context,false))
                    {
                        if (hkStatuses.Contains(flightSegment.Status))
                        {
                            continue;
                        }

                        var depTime = await flightSegment.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false);

                        if (depTime <= now)
                        {
                            continue;
                        }

                        if (firstHkDepartureTime == null || firstHkDepartureTime > depTime)
                            firstHkDepartureTime = depTime;
                    }

					if (firstHkDepartureTime == null)
						return False;

					eventDateUtc = firstHkDepartureTime.Value;
					break;

				case EventTypeEnum.ReturnTravel:

					// A stored return time takes priority. Otherwise the event is the first
					// segment leaving the booking's destination no earlier than the local return
					// time; the comparison uses local time, and the result is then converted to
					// UTC.
					if (book.ReturnUtcTime.HasValue)
						eventDateUtc = book.ReturnUtcTime.Value;
                    else                        
                    {
						var seg = book.GetAllFlightSegments(context, false).FirstOrDefault(x => x.DepartureCode == book.DestinationCode && x.DepartureDateTime >= book.ReturnLocalTime);
						if (seg == null)
							return False;

						eventDateUtc = await seg.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false);
					}

					break;

			}


			return CheckResult(context, eventDateUtc, now);
		}

		private ConditionResultEx CheckResult(DataContext context, DateTime eventDateUtc, DateTime now)
		{
			bool acceptable = false;
			// res is -1, 0 or 1. Only a future event can pass: an event at or before now gives
			// false under either operator.
			var timeToEvent = eventDateUtc.Subtract(now);
			var res = TimeSpan.Compare(timeToEvent, CompareValue);

			if (timeToEvent > TimeSpan.Zero)
			{
				switch (CompareOp)
				{
					case BeforeAfterCompareOperationEnum.RealDistance:
						// RealDistance requires at least CompareValue to remain. With CompareValue
						// 24h, an event 30h away gives res 1 and passes, exactly 24h gives 0 and
						// passes, and 10h gives -1 and fails.
						acceptable = res > -1;
						break;
					case BeforeAfterCompareOperationEnum.LimitDistance:
						// LimitDistance is the mirror case and requires at most CompareValue to
						// remain: 10h and 24h pass, 30h fails. Any other CompareOp leaves
						// acceptable false.
						acceptable = res < 1;
						break;
				}
			}

			// A history entry is recorded for every evaluation that reaches this point, whether it
			// passes or fails.
			HistoryItemBeforeDepartureIntervalConditionResult.Record(context, this, eventDateUtc, now, acceptable);

			return TrueFalse(acceptable);
		}

		/// <summary>
		/// In the ticket variant the booking may be null. Cases that need the booking return False
		/// without it, while ReturnTravel falls back to the ticket's own coupons.
		/// </summary>
		protected override async Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, EVDEFEN.Travel.DataFabric.Gds.GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{			
			var now = UnitTestHelpers.UtcNow;
			DateTime eventDateUtc;
			switch (EventType)			
			{
				case EventTypeEnum.FirstScheduleChange:
					if (book == null)
                        return False;

					// Only schedule changes that share a coupon with this ticket count. Unlike the
					// booking path, nothing is recorded to history here.
					var changes = book.GetScheduleChangesEx(context, true, false, false).Where(x => x.HasSameCoupon(tkt.Coupons, false)).ToArray();
					if (changes.Length < 1)
						return False;

					var change = changes.Where(x => x.GetNewDepartureTimeUtc(context) > now).OrderBy(x => x.GetMinDepartureTimeUtc(context)).FirstOrDefault();
					if (change == null)
						return False;

					eventDateUtc = change.GetMinDepartureTimeUtc(context);
					break;
				case EventTypeEnum.NextSegmentDeparture:
                    // Takes the first qualifying coupon in coupon order rather than the minimum
                    // departure, skipping ARUNK coupons.
                    var cpn = tkt.Coupons.FirstOrDefault(x => !x.IsArunk && x.GetDepartureDateTimeUtc(context) > now);
					if (cpn == null)
						return False;

					eventDateUtc = cpn.GetDepartureDateTimeUtc(context);
					break;
                case EventTypeEnum.FirstNonHkSegment:
                    if (book == null)
                        return False;

                    // Takes the booking segments that match one of the ticket's coupons, keeps
                    // future ones, sorts them by departure, then removes HK and RR. Where keeps
                    // the sorted order, so the first element is the earliest non-HK departure.
                    var nonHksegments = book.GetAllFlightSegments(context, false).
                        Where(s => tkt.Coupons.Any(c => c.SameSegment(context, s))).
                        Where(x => x.GetDepartureDateTimeUtc(context) > now).
                        OrderBy(x => x.GetDepartureDateTimeUtc(context)).
                        Where(x => !new[] { "HK", "RR" }.Contains(x.Status)).
                        Select(x => x.GetDepartureDateTimeUtc(context)).
                        ToArray();

                    if (!nonHksegments.Any())
                        return False;

                    eventDateUtc = nonHksegments.FirstOrDefault();
                    break;
                case EventTypeEnum.ReturnTravel:
                    if (book == null)
                    {
                        // Without a booking, the return point and local return time come from the
                        // route computed over the coupons. The matching coupon is then found the
                        // same way as on the booking path.
                        var routeDescriptor = await RouteDescriptor.CalculateAsync(context, tkt.Coupons, ct, true).ConfigureAwait(false);
                        string returnPlaceCode = routeDescriptor.ReturnFromCode;
                        DateTime? returnLocalTime = routeDescriptor.ReturnLocalTime;

                        var returnCoupon = tkt.Coupons.FirstOrDefault(x => x.DepartureCode == returnPlaceCode && x.DepartureDateTime >= returnLocalTime);
                        if (returnCoupon == null)
                            return False;

                        eventDateUtc = await returnCoupon.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false);
                    }
                    else
                    {
                        // With a booking, the route is computed only from booking segments that
                        // match a ticket coupon, so segments outside this ticket are ignored.
                        var realFlightSegments = book.GetAllFlightSegments(context, false).
                       Where(s => tkt.Coupons.Any(c => c.SameSegment(context, s))).ToArray();

                        if (realFlightSegments.Length == 0)
                        {
                            return False;
                        }

                        var routeDescriptor = await RouteDescriptor.CalculateAsync(context, realFlightSegments.ToArray<IFlightSegment>(), ct).ConfigureAwait(false);

                        string returnPlaceCode = routeDescriptor.ReturnFromCode;
                        DateTime? returnLocalTime = routeDescriptor.ReturnLocalTime;

                        var seg = realFlightSegments.FirstOrDefault(x => x.DepartureCode == returnPlaceCode && x.DepartureDateTime >= returnLocalTime);
                        if (seg == null)
                            return False;

                        eventDateUtc = await seg.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false);
                    }
                    break;
                case EventTypeEnum.BookingDeparture:
                    // The event is the first coupon's departure. First() throws
                    // InvalidOperationException when the ticket has no coupons.
                    eventDateUtc = tkt.Coupons.First().GetDepartureDateTimeUtc(context);
                    break;
                default:
					// Any EventType without a case stops evaluation with an exception instead of
					// falling back to a default time.
					throw new ArgumentOutOfRangeException();
			}

			return CheckResult(context, eventDateUtc, now);
		}


		public override bool HasProperties => true;

		public override string DisplayName
		{
			get
			{
				// The Later or Earlier title is used only when CompareValue is positive. A zero or
				// negative value, or an unlisted operator, falls back to the base title. The
				// duration is formatted with the UK culture.
				switch (CompareOp)
				{
					case BeforeAfterCompareOperationEnum.RealDistance:
                        if (CompareValue > TimeSpan.Zero)
                        {
                            return String.Format(GlobalStrings.ConditionTitle_BeforeDepartureInterval_Later, CompareValue.ToHumanString(CultureDomain.UnitedKingdomCultureInfo), EventType.ToHumanString());
                        }
						break;
					case BeforeAfterCompareOperationEnum.LimitDistance:
						if (CompareValue > TimeSpan.Zero)
						{
							return String.Format(GlobalStrings.ConditionTitle_BeforeDepartureInterval_Earlier, CompareValue.ToHumanString(CultureDomain.UnitedKingdomCultureInfo), EventType.ToHumanString());
						}
						break;
				}
				return GlobalStrings.ConditionTitle_BeforeDepartureInterval_Base;
			}
		}

        public override string Description => "Allows to check how much time is left until event from the list below:\n* original departure\n* first coming flight segment\n* first coming schedule change\n* first coming non-HK segment\n* return travel.";

#endregion

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);


            // A zero or negative duration is reported as an error; DisplayName also shows only the
            // base title in that case.
            if (CompareValue <= TimeSpan.Zero)
				Error.AddError(GlobalStrings.ConditionError_BeforeDepartureInterval_NotSpecifiedCompareValue);

			// The else-if adds this warning at most once when both flag combinations hold.
			// NextSegmentDeparture is exempt only in the first combination.
			if (checkData.Has(SchemeCheckFlagEnum.HistoryAtCurrentTime) && checkData.Has(SchemeCheckFlagEnum.HistoryAtWhichExists) && EventType != EventTypeEnum.NextSegmentDeparture)
            {
				Error.AddWarning(String.Concat("Time interval for condition \"", DisplayName, "\" cannot be determined when processing uses the historical snapshot of the itinerary. \nIf no active segments exist at Start, the condition will always exit on Fail."));
            }
			else if (checkData.Has(SchemeCheckFlagEnum.ContextPointer) && checkData.Has(SchemeCheckFlagEnum.HistoryAtWhichExists))
            {
				Error.AddWarning(String.Concat("Time interval for condition \"", DisplayName, "\" cannot be determined when processing uses the historical snapshot of the itinerary. \nIf no active segments exist at Start, the condition will always exit on Fail."));
			}

			// Without a reservation, the ticket path returns False for both of these event types,
			// so they are reported as errors.
			if (checkData.Has(SchemeCheckFlagEnum.HistoryAtCurrentTime) && !checkData.Has(SchemeCheckFlagEnum.GdsBook))
			{
				if (EventType == EventTypeEnum.FirstNonHkSegment)
					Error.AddError("Cannot check \"First non-HK segment\" while processing of ticket without reservation.");

				if (EventType == EventTypeEnum.FirstScheduleChange)
					Error.AddError("Cannot check \"First schedule change\" while processing of ticket without reservation.");
			}
        }

        public override void TraceCheck(DataContext context, TraceCheckData checkData, ConditionsStep trace)
        {
            base.TraceCheck(context, checkData, trace);

			// This runs only for the two segment-scan event types when a booking is present. The
			// status list passed holds only HK.
			if (checkData.Has(SchemeCheckFlagEnum.HistoryAtCurrentTime) && (EventType == EventTypeEnum.NextSegmentDeparture ||EventType == EventTypeEnum.FirstNonHkSegment) && checkData.Has(SchemeCheckFlagEnum.GdsBook))
			{				
				var hkStatuses = new[] { "HK" };
				TraceCheckForSegmentCancellation(checkData, Error, DisplayName, hkStatuses);
            }
        }

		public override string ToString()
		{
			// EventType is not included in this text.
			return $"\"{DisplayName}\" CompareOp={CompareOp}, CompareValue={CompareValue}";
		}
	}
}
