/*
 * Condition that measures the time from now until a chosen ticket event and compares it with
 * CompareValue using a Later or Earlier operator. Both OnIsAcceptAsync overloads fetch the booking
 * and the full ticket, then pass them to OnIsAcceptTktAsync. That method derives the event time in
 * UTC according to EventType and hands it to CheckResultAsync, which compares the times and
 * records the outcome in history. OnCheckAsync validates CompareValue and warns about, or rejects,
 * event types that cannot be evaluated under the scheme's check flags.
 */
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;
using System.ComponentModel.DataAnnotations;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public class BeforeDepartureIntervalTicketCondition : TicketCondition
{
    public BeforeDepartureIntervalTicketCondition()
    {
        // New instances default to measuring against the booking's first departure.
        EventType = EventTypeEnum.BookingDeparture;
    }

    [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.BeforeDepartureIntervalCondition_CompareOp_Name))]
    [EnumDataType(typeof(BeforeAfterCompareOperationEnum))]
    [UIHint("BeforeAfterCompareOperationEnum")]
    [Similar]
    public BeforeAfterCompareOperationEnum CompareOp { get; set; }

    [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.BeforeDepartureIntervalCondition_CompareValue_Name))]
    [DataType(DataType.Duration)]
    [Similar]
    [UIHint("TimeSpan")]
    public TimeSpan CompareValue { get; set; }

    [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.BeforeDepartureIntervalCondition_EventType))]
    [EnumDataType(typeof(EventTypeEnum))]
    [UIHint(nameof(EventTypeEnum))]
    [Similar]
    public EventTypeEnum EventType { get; set; }

    private async Task<ConditionResultEx> CheckResultAsync(DataContext context, DateTime eventDateUtc, DateTime now)
    {
        var result = false;

        // The interval is negative when the event lies in the past.
        var value = eventDateUtc.Subtract(now);
        var compResult = TimeSpan.Compare(value, CompareValue);

        switch (CompareOp)
        {
            case BeforeAfterCompareOperationEnum.Later:
                // Later is inclusive: it holds when the interval is at least CompareValue. With
                // CompareValue 24h and an event 30h away, Compare returns 1 and the result is
                // true.
                result = compResult > -1;
                break;

            case BeforeAfterCompareOperationEnum.Earlier:
                // Earlier is also inclusive, holding when the interval is at most CompareValue. At
                // exactly 24h both Later and Earlier hold. Any other CompareOp leaves the result
                // false.
                result = compResult < 1;
                break;
        }

        // The event time, the current time and the outcome are recorded before the result is
        // returned.
        await
            HistoryItemBeforeDepartureIntervalTicketConditionResult.RecordAsync(context, this, eventDateUtc, now, result)
                .ConfigureAwait(false);
        return TrueFalse(result);
    }

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
    {
        var booking = await ticketTiny.GetGdsBookingAsync(context, ct).ConfigureAwait(false);
        if (booking == null)
        {
	        // The history item gets a null error here, because the tiny ticket provides no booking
	        // error text.
	        await HistoryItemBookingForTicketNotFound.RecordAsync(context, Id, ticketTiny.DisplayTicketNo, false, null, ct).ConfigureAwait(false);            
            return False;            
        }

        var tkt = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);        
        // A ticket that cannot be loaded is rejected without writing a history item.
        if (tkt == null)
            return False;
        return await OnIsAcceptTktAsync(tkt, booking, context, ct).ConfigureAwait(false);
    }

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
    {
        var booking = await tkt.GetBookingAsync(context, ct, nameof(OnIsAcceptAsync)).ConfigureAwait(false);
        if (booking == null)
        {
            // The ticket's GetBookingError is passed along to explain why no booking was found.
            await HistoryItemBookingForTicketNotFound.RecordAsync(context, Id, tkt.DisplayTicketNo, false, tkt.GetBookingError, ct).ConfigureAwait(false);
            return False;
        }

        return await OnIsAcceptTktAsync(tkt, booking, context, ct).ConfigureAwait(false);
    }
    
    private async Task<ConditionResultEx> OnIsAcceptTktAsync(GdsTicket tkt, GdsBooking? book, DataContext context, CancellationToken ct)
    {
        // Tickets without coupons are rejected before any event is chosen, which also keeps
        // First() further down from throwing.
        if ((tkt.Coupons?.Count ?? 0) == 0)
            return False;

        // This single timestamp is the "now" used for the interval calculation in
        // CheckResultAsync.
        var utcNow = DateTime.UtcNow;

	    DateTime eventDateUtc;
	    switch (EventType)
	    {
		    case EventTypeEnum.FirstScheduleChange:
                if (book == null)
                    return False;

                // Only schedule changes that touch one of this ticket's coupons are considered.
                var changes = book.GetScheduleChangesEx(context, true, false, false)
                    .Where(x => 
                        x.HasSameCoupon(tkt.Coupons, false)
                    ).ToArray();
			    if (changes.Length < 1)
				    return False;

			    // Among the changes whose new departure is still in the future, the one with the
			    // earliest minimum departure wins, and that minimum departure becomes the event
			    // time.
			    var change = changes.Where(x => x.GetNewDepartureTimeUtc(context) > DateTime.UtcNow).OrderBy(x => x.GetMinDepartureTimeUtc(context)).FirstOrDefault();
                if (change == null)
                    return False;
			    eventDateUtc = change.GetMinDepartureTimeUtc(context);
			    break;

		    case EventTypeEnum.NextSegmentDeparture:
		    {
			    // The first non-ARUNK coupon departing after now is the event. If none remains,
			    // the ticket is rejected instead of raising an error.
			    var cpn = tkt.Coupons.FirstOrDefault(x => !x.IsArunk && x.GetDepartureDateTimeUtc(context) > utcNow);
                if (cpn == null)
                    return False;
				eventDateUtc = await cpn.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false);
                // MinValue or MaxValue means the departure time could not be resolved, and that is
                // treated as fatal rather than as a plain False.
                if (eventDateUtc == DateTime.MaxValue || eventDateUtc == DateTime.MinValue)
				    throw new FatalFunctionCallException("Ticket", "Unable to determine the first upcoming flight coupon date.");
			    break;
		    }

		    case EventTypeEnum.FirstNonHkSegment:
                if (book == null)
                    return False;

                // Booking flight segments that match the ticket's coupons are kept if they still
                // lie in the future and have a status other than HK or RR. They are sorted by
                // departure, so the first entry is the earliest one.
                var nonHksegments = book.GetRealFlightSegments(context, false)
                            .Where(s => tkt.Coupons.Any(c => c.SameSegment(context, s)))
                            .Where(x => x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow)
                            .OrderBy(x => x.GetDepartureDateTimeUtc(context))
                            .Where(x => !new[] { "HK", "RR" }.Contains(x.Status))
                            .Select(x => x.GetDepartureDateTimeUtc(context))
                            .ToArray();

			    if (!nonHksegments.Any())
				    return False;

			    eventDateUtc = nonHksegments.FirstOrDefault();
			    break;

		    case EventTypeEnum.ReturnTravel:
                if (book == null)
                {
                    // Without a booking the return leg is worked out from the coupons alone. The
                    // event is the first coupon that leaves the return place at or after the
                    // return local time. When no return time is known, no coupon matches and the
                    // ticket is rejected.
                    var routeDescriptor = await RouteDescriptor.CalculateAsync(context, tkt.Coupons, ct, true).ConfigureAwait(false);
                    var returnPlaceCode = routeDescriptor.ReturnFromCode;
                    var returnLocalTime = routeDescriptor.ReturnLocalTime;
                    //find coupon on the return day
                    var cpn = tkt.Coupons.FirstOrDefault(x => x.DepartureCode == returnPlaceCode && returnLocalTime != null && x.DepartureDateTime >= returnLocalTime);
                    if (cpn == null)
                        return False;

                    eventDateUtc = await cpn.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false);
                    if (eventDateUtc == DateTime.MaxValue || eventDateUtc == DateTime.MinValue)
                        throw new FatalFunctionCallException("Ticket", "Unable to determine return date.");
                }
                else
                {
                    // With a booking, the route is computed from the booking's real flight
                    // segments that match the ticket's coupons.
                    var realFlightSegments = book.GetRealFlightSegments(context, false).Where(s => tkt.Coupons.Any(c => c.SameSegment(context, s))).ToArray();
                    if (realFlightSegments.Length == 0)
                    {
                        return False;
                    }

                    var routeDescriptor = await RouteDescriptor.CalculateAsync(context, realFlightSegments.ToArray<IFlightSegment>(), ct).ConfigureAwait(false);
                    var returnPlaceCode = routeDescriptor.ReturnFromCode;
                    var returnLocalTime = routeDescriptor.ReturnLocalTime;
                    //find segment on the return day
                    var seg = realFlightSegments.FirstOrDefault(x => x.DepartureCode == returnPlaceCode && x.DepartureDateTime >= returnLocalTime);
                    if (seg == null)
                        return False;

                    eventDateUtc = await seg.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false);
                }
                break;

		    case EventTypeEnum.BookingDeparture:
		        // The first coupon's departure is used even if it has already passed. For example,
		        // a departure 2h ago gives an interval of -2h, which satisfies Earlier with any
		        // positive CompareValue.
		        eventDateUtc = await tkt.Coupons.First().GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false);
                if (eventDateUtc == DateTime.MaxValue || eventDateUtc == DateTime.MinValue)
				    throw new FatalFunctionCallException("Ticket", "Unable to determine departure date.");
			    break;

		    default:
			    // An EventType without a case here is not supported and throws.
			    throw new ArgumentOutOfRangeException();
	    }

	    return await CheckResultAsync(context, eventDateUtc, utcNow).ConfigureAwait(false);
    }

    public override bool HasProperties => true;

    public override string DisplayName
    {
        get
        {
            // The formatted title appears only when CompareValue is positive; otherwise the
            // generic text is returned. Durations are always formatted with UK culture.
            switch (CompareOp)
            {
                case BeforeAfterCompareOperationEnum.Later:
                    if (CompareValue > TimeSpan.Zero)
                    {
                        return string.Format(GlobalStrings.ConditionTitle_BeforeDepartureInterval_Later,
                            TimeSpanExtender.ToHumanString(CompareValue, CultureDomain.UnitedKingdomCultureInfo),
                            EventType.ToHumanString());
                    }
                    break;

                case BeforeAfterCompareOperationEnum.Earlier:
                    if (CompareValue > TimeSpan.Zero)
                    {
                        return string.Format(GlobalStrings.ConditionTitle_BeforeDepartureInterval_Earlier,
                            TimeSpanExtender.ToHumanString(CompareValue, CultureDomain.UnitedKingdomCultureInfo),
                            EventType.ToHumanString());
                    }
                    break;
            }

            return "Time before ticket event";
        }
    }

    protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
        await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

        // A zero or negative interval is rejected as not specified.
        if (CompareValue <= TimeSpan.Zero)
            Error.AddError(GlobalStrings.ConditionError_BeforeDepartureInterval_NotSpecifiedCompareValue);

        // Both branches raise the same warning. The first covers historical outputs where the set
        // may be empty, except for NextSegmentDeparture. The second covers valid-size sets where
        // the set may be empty.
        if (checkData.Has(SchemeCheckFlagEnum.FunctionOutputsHistorical) && checkData.Has(SchemeCheckFlagEnum.SetSizeEmptyPossible) && EventType != EventTypeEnum.NextSegmentDeparture)
        {
            Error.AddWarning("Time interval for condition \"" + DisplayName + "\" cannot be determined when processing uses the historical snapshot of the itinerary. \nIf no active segments exist at Start, the condition will always exit on Fail.");
        }
        else if (checkData.Has(SchemeCheckFlagEnum.SetSizeValid) && checkData.Has(SchemeCheckFlagEnum.SetSizeEmptyPossible))
        {
            Error.AddWarning("Time interval for condition \"" + DisplayName + "\" cannot be determined when processing uses the historical snapshot of the itinerary. \nIf no active segments exist at Start, the condition will always exit on Fail.");
        }

        // With historical output and no PNR output, the event types that depend on booking data
        // cannot be evaluated, so they are reported as errors.
        if (checkData.Has(SchemeCheckFlagEnum.FunctionOutputsHistorical) && !checkData.Has(SchemeCheckFlagEnum.FunctionOutputsPNR))
        {
            if (EventType == EventTypeEnum.FirstNonHkSegment)
                Error.AddError("Cannot check \"First non-HK segment\" while processing of ticket without reservation.");
            if (EventType == EventTypeEnum.FirstScheduleChange)
                Error.AddError("Cannot check \"First schedule change\" while processing of ticket without reservation.");
        }
    }

    public override string ToString()
    {
        // The output combines the display title with the raw operator and interval.
        return $"\"{DisplayName}\" CompareOp={CompareOp}, CompareValue={CompareValue}";
    }
}
