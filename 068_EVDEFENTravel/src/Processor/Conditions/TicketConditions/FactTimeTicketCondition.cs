/*
 * Decides whether a ticket's event time (issue date, first departure, first-to-last departure
 * span, or return date) matches a rule built from a date period, legacy start/end dates, months, a
 * day-of-month type, a time of day and weekdays. Both OnIsAcceptAsync overloads resolve an issue
 * date and PCC and hand them to CheckTicketAsync. CheckTicketAsync picks the event time by
 * FactType and DateTimeZoneType, then runs the filters in order and returns False at the first one
 * that fails. OnCheckAsync validates the settings, and DisplayName renders them as a title.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
    /// <summary>
    /// Every filter property is optional; an unset or empty one is skipped during matching, so a
    /// rule with nothing set accepts any ticket whose event time can be resolved.
    /// </summary>
    public class FactTimeTicketCondition : TicketCondition
    {
        /// <summary>
        /// Starts with no weekdays selected, so the weekday filter is off, and with local time as
        /// the time zone used for event times.
        /// </summary>
        public FactTimeTicketCondition()
        {
            DayOfWeek         = DayOfWeekFlagsEnum.Empty;
            DateTimeZoneType = DateTimeZoneTypeEnum.Local;
        }

        /// <summary>
        /// A partial date: its Year and Month may be absent, and OnCheckAsync requires both
        /// boundaries to agree on which of them are present.
        /// </summary>
        [Similar] public WeakDate FromDate { get; set; }

        [Similar] public WeakDate ToDate { get; set; }

        /// <summary>
        /// Still applied in CheckTicketAsync after the FromDate/ToDate checks, so a rule that
        /// carries legacy values keeps filtering on them.
        /// </summary>
        [Obsolete]
        [Similar]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Treated as inclusive of its whole day: matching compares against midnight of the
        /// following day.
        /// </summary>
        [Obsolete]
        [Similar]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Weekday flags; Empty turns the filter off, while any selection requires the event (and,
        /// for travel periods, the last departure too) to fall on one selected day.
        /// </summary>
        [Similar] public DayOfWeekFlagsEnum DayOfWeek { get; set; }

        /// <summary>
        /// Month flags tested against a bit computed from the event month; NoSelection turns the
        /// filter off.
        /// </summary>
        [Similar] public MonthFlagsEnum Month { get; set; }

        [Display(ResourceType = typeof(GlobalStrings),Name = "FactTimeCondition_MonthDayType")]
        [EnumDataType(typeof(MonthDayTypeEnum))]
        [UIHint("MonthDayTypeEnum")]
        [Similar]
        public MonthDayTypeEnum MonthDayType { get; set; }

        [Display(ResourceType = typeof(GlobalStrings), Name = "FactTimeCondition_FactType")]
        [EnumDataType(typeof(TicketFactTypeEnum))]
        [Similar]
        public TicketFactTypeEnum FactType { get; set; }

        [EnumDataType(typeof(DateTimeZoneTypeEnum))]
        [UIHint("DateTimeZoneTypeEnum")]
        [Similar]
        public DateTimeZoneTypeEnum DateTimeZoneType { get; set; }

        /// <summary>
        /// Inclusive lower bound of the time of day; OnCheckAsync rejects values of 24 hours or
        /// more.
        /// </summary>
        [Similar]
        [UIHint("Time")]
        public TimeSpan?                       From                    { get; set; }

        /// <summary>
        /// Upper bound of the time of day, inclusive to the end of its minute: matching compares
        /// against To plus one minute.
        /// </summary>
        [Similar]
        [UIHint("Time")]
        public TimeSpan?                       To                      { get; set; }

        /// <summary>
        /// When set together with FactType TicketIssue, CheckTicketAsync answers only whether the
        /// ticket's void window is still open and ignores every other filter.
        /// </summary>
        [Similar]
        public bool                            WithinVoidPeriod        { get; set; }

        public override bool HasProperties { get => true; }

        /// <summary>
        /// Adds validation errors to Error after the base checks; it reports problems and does not
        /// change any setting.
        /// </summary>
        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, System.Threading.CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
            if (FromDate != null && !FromDate.IsValid)
                Error.AddError("\"Period from\" value is invalid.");
            if (ToDate != null && !ToDate.IsValid)
                Error.AddError("\"Period to\" value is invalid.");
            // With both boundaries valid, a year mismatch is reported first and the month mismatch
            // only when the years agree, so at most one of the two messages appears.
            if (FromDate?.IsValid == true && ToDate?.IsValid == true)
            {
                if (FromDate.Year.HasValue && !ToDate.Year.HasValue || !FromDate.Year.HasValue && ToDate.Year.HasValue)
                    Error.AddError("Both period boundaries must contain a year, or both must not contain a year. ");
                else
                if (FromDate.Month.HasValue && !ToDate.Month.HasValue || !FromDate.Month.HasValue && ToDate.Month.HasValue)
                    Error.AddError("Both period boundaries must contain a month, or both must not contain a month. ");
            }
            else
            if (FromDate?.IsValid == true && ToDate == null && !FromDate.Year.HasValue)
            {
                // A single yearless boundary is rejected because the matching code below uses a
                // one-sided boundary only when it has a year.
                Error.AddError("When specifying only one boundary of the period, the indication of the year is required. ");
            }
            else
            if (FromDate == null && ToDate?.IsValid == true && !ToDate.Year.HasValue)
            {
                Error.AddError("When specifying only one boundary of the period, the indication of the year is required. ");
            }

            // TotalHours covers the day part too, so a value such as 1.02:00 (26 hours) is
            // rejected, not read as 02:00.
            if (From.HasValue && From.Value.TotalHours >= 24)
                Error.AddError(GlobalStrings.ConditionError_Now_WrongFromInterval);

            if (To.HasValue && To.Value.TotalHours >= 24)
                Error.AddError(GlobalStrings.ConditionError_Now_WrongToInterval);
        }

        /// <summary>
        /// Full-ticket overload: uses the ticket's own issue date and PCC.
        /// </summary>
        protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context,
                                                                   System.Threading.CancellationToken ct)
        {
            // A missing issue date becomes MaxValue; on the issue-date paths that sentinel reaches
            // the MaxValue check in CheckTicketAsync and yields False instead of matching.
            var ticketDateUtc = tkt.IssuedDate ?? DateTime.MaxValue;
            var pcc = tkt.PCC;
            return CheckTicketAsync(context, gds, ticketDateUtc, pcc, tkt, ct);
        }

        /// <summary>
        /// Light-ticket overload: loads the full ticket because coupons, point of issue and void
        /// conditions are needed for matching.
        /// </summary>
        protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny,
                                                                         DataContext context,
                                                                         System.Threading.CancellationToken ct)
        {
            var ticket = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);

            // A missing ticket, or one still synchronising or in an untrusted state, is not
            // evaluated; the reason and last sync error are written to history and the condition
            // fails.
            if (ticket == null || ticket.SyncState == SyncStateEnum.OnSynchronization || ticket.SyncState == SyncStateEnum.UntrustedState)
            {
                await HistoryItemTicketConditionsNoTicket.RecordAsync(context,this,ticketTiny.TicketNo,ticket?.SyncState ?? default(SyncStateEnum),ticket?.LastSyncError, ct).ConfigureAwait(false);

                return False;
            }

            // The issue date and PCC carried on the light ticket take precedence over those of the
            // loaded ticket.
            var issueDate      = ticketTiny.Issued   ?? ticket.IssuedDate   ?? DateTime.MaxValue;
            var pcc = ticketTiny.PCC ?? ticket.PCC;

            return await CheckTicketAsync(context, gds, issueDate, pcc, ticket,ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Resolves factDateLocal (and factDateLocal2 for travel periods) and dateTimeNow in the
        /// same clock, so the Today/Tomorrow checks compare like with like. It then applies the
        /// filters in the order date period, legacy dates, month, day of month, time of day and
        /// weekday.
        /// </summary>
        private async Task<ConditionResultEx> CheckTicketAsync(DataContext context, GdsEnum gds, DateTime issueDate,
                                                               string pcc, GdsTicket ticket, 
                                                               System.Threading.CancellationToken ct)
        {
            // The void-period mode returns here, so the date and time filters below never run for
            // it.
            if (WithinVoidPeriod && FactType== TicketFactTypeEnum.TicketIssue)
            {
                VoidConditions voidConditions = await ticket.GetVoidConditionsAsync(context, ct).ConfigureAwait(false);
           
                // Passes when the void window ends later than the current UTC time; the window end
                // is kept on the result and the void conditions are written to history.
                VoidPeriodConditionResult result =
                    new (this, voidConditions.VoidEndUtc > DateTime.UtcNow)
                    {
                        VoidWindowEndUtc = voidConditions.VoidEndUtc
                    };
                HistoryItemFactTimeTicketConditionVoidPeriodResult.Record(context,this,voidConditions);
                
                return result;
            }

            // These are fallbacks for fact types with no case below; factDateLocal2 stays null
            // except for travel periods, which makes every later check of the second date a no-op.
            DateTime         factDateLocal    = DateTimeHelper.BackOfficeNow;
            var              factDateHasTime  = false;
            DateTime?        factDateLocal2   = null;
            var              dateTimeNow      = DateTime.UtcNow;
            var              typeType         = FactType;
            DateTimeZoneTypeEnum timeType;
            switch (typeType)
            {
                case TicketFactTypeEnum.TravelPeriod:
                    // ARUNK (surface) segments have no flight departure, so they are excluded
                    // before choosing coupons.
                    var cpns = ticket.Coupons.Where(x => !x.IsArunk).ToArray();
                    
                    if (cpns.Length == 0)
                    {
                        HistoryItemFactTimeTicketConditionNoCoupons.Record(context,this,ticket.DisplayTicketNo);
                        return False;
                    }

                    // The earliest and latest departures by UTC, so coupons listed out of order
                    // still give the true start and end of travel.
                    var depCouponFirst = cpns.MinBy(x => x.GetDepartureDateTimeUtc(context)) ?? cpns.First();
                    var depCouponLast  = cpns.MaxBy(x => x.GetDepartureDateTimeUtc(context)) ?? cpns.Last();
                    timeType           = DateTimeZoneType;
                    switch (timeType)
                    {
                        case DateTimeZoneTypeEnum.Local:
                            // Local mode uses each coupon's own local departure time; a missing
                            // one becomes MaxValue and fails the sentinel check below.
                            factDateLocal    = depCouponFirst.DepartureDateTime ?? DateTime.MaxValue;
                            factDateLocal2   = depCouponLast.DepartureDateTime ?? DateTime.MaxValue;
                            // Now is taken in the first departure's local time, so Today and
                            // Tomorrow are judged by the calendar at that place.
                            dateTimeNow = depCouponFirst.GetDeparturePlace(context).UtcToLocalTime(context, DateTime.UtcNow);
                            break;
                        case DateTimeZoneTypeEnum.Backoffice:
                            factDateLocal    = depCouponFirst.GetDepartureDateTimeUtc(context).ToBackOfficeTime();
                            factDateLocal2   = depCouponLast.GetDepartureDateTimeUtc(context).ToBackOfficeTime();
                            dateTimeNow = DateTimeHelper.BackOfficeNow;
                            break;
                        case DateTimeZoneTypeEnum.Utc:
                            // The UTC case leaves dateTimeNow at UtcNow, which already matches.
                            factDateLocal    = depCouponFirst.GetDepartureDateTimeUtc(context);
                            factDateLocal2   = depCouponLast.GetDepartureDateTimeUtc(context);
                            break;
                        default: throw new ArgumentOutOfRangeException();
                    }

                    break;
                case TicketFactTypeEnum.TicketIssue:
                    if (WithinVoidPeriod)
                    {
                         DateTimeZoneType = DateTimeZoneTypeEnum.Local;
                    }
                    timeType = DateTimeZoneType;
                    switch (timeType)
                    {
                        case DateTimeZoneTypeEnum.Backoffice:
                            factDateLocal = issueDate.ToBackOfficeTime();
                            dateTimeNow   = DateTimeHelper.BackOfficeNow;
                            break;
                        case DateTimeZoneTypeEnum.Utc:
                            factDateLocal = issueDate;
                            break;
                        case DateTimeZoneTypeEnum.Local:
                            Place place = null;
                            // The issue city comes from the ticket's point-of-issue code first,
                            // and otherwise from the home city of the GDS office that owns the
                            // PCC; with neither, the condition fails and the PCC is recorded.
                            if (!string.IsNullOrWhiteSpace(ticket.PointOfIssue))
                                place   = await Place
                                         .FindOrCreatePlaceByIataCodeAsync(ticket.PointOfIssue, 'C', context, ct)
                                         .ConfigureAwait(false);
                            if (place == null)
                            {
                                var officeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, pcc, false,ct)
                                                                    .ConfigureAwait(false);
                                place = officeInfo == null ? null : await officeInfo.HomeCityAsync(context, ct).ConfigureAwait(false);
                            }

                            if (place == null)
                            {
                                HistoryItemFactTimeTicketConditionNoPlace.Record(context,gds,this,pcc);
                                return False;
                            }

                            // An issue date whose time is exactly midnight is treated as a bare
                            // date and kept unconverted, so a time-zone shift cannot move it to
                            // the previous or next calendar day.
                            factDateLocal = issueDate.TimeOfDay == TimeSpan.Zero
                                                ? issueDate
                                                : place.UtcToLocalTime(context, issueDate);
                            dateTimeNow = place.UtcToLocalTime(context, DateTime.UtcNow);
                            break;
                        default: break;
                    }

                    break;
                case TicketFactTypeEnum.TicketDeparture:
                    var cpns2 = ticket.Coupons.Where(x => !x.IsArunk).ToArray();
                    
                    if (cpns2.Length == 0)
                    {
                        HistoryItemFactTimeTicketConditionNoCoupons.Record(context,this,ticket.DisplayTicketNo);
                        return False;
                    }

                    // Departure fact: only the earliest non-ARUNK departure is used and no second
                    // date is set.
                    var coupon = cpns2.MinBy(x => x.GetDepartureDateTimeUtc(context)) ?? cpns2.First();
                    timeType   = DateTimeZoneType;
                    switch (timeType)
                    {
                        case DateTimeZoneTypeEnum.Local:
                            factDateLocal = coupon.DepartureDateTime ?? DateTime.MaxValue;
                            dateTimeNow =
                                coupon.GetDeparturePlace(context).UtcToLocalTime(context, DateTime.UtcNow);
                            break;
                        case DateTimeZoneTypeEnum.Backoffice:
                            factDateLocal = coupon.GetDepartureDateTimeUtc(context).ToBackOfficeTime();
                            dateTimeNow   = DateTimeHelper.BackOfficeNow;
                            break;
                        case DateTimeZoneTypeEnum.Utc:
                            factDateLocal = coupon.GetDepartureDateTimeUtc(context);
                            break;
                        default: throw new ArgumentOutOfRangeException();
                    }

                    break;
                case TicketFactTypeEnum.ReturnDate:
                    var cpns3 = ticket.Coupons.Where(x => !x.IsArunk).ToArray();
                    
                    if (cpns3.Length == 0)
                    {
                        HistoryItemFactTimeTicketConditionNoCoupons.Record(context,this,ticket.DisplayTicketNo);
                        return False;
                    }
                    
                    // The route is computed over all coupons, ARUNK included, and provides the
                    // local time of the return trip.
                    var route  = await RouteDescriptor
                                      .CalculateAsync(context, ticket.Coupons, ct, true)
                                      .ConfigureAwait(false);

                    // A ticket with no identifiable return, for example a one-way route, fails the
                    // condition and is recorded in history.
                    if (route?.ReturnLocalTime == null)
                    {
                        HistoryItemFactTimeTicketConditionNoReturnDate.Record(context,this,ticket.DisplayTicketNo);
                        return False;
                    }

                    timeType = DateTimeZoneType;
                    switch (timeType)
                    {
                        case DateTimeZoneTypeEnum.Local:
                            factDateLocal = route.ReturnLocalTime.Value;
                            dateTimeNow = route.GetDestination(context)
                                .UtcToLocalTime(context, DateTime.UtcNow);
                            break;
                        case DateTimeZoneTypeEnum.Backoffice:
                            // The return time is local to the route destination, so it is
                            // converted to UTC with the destination's time zone before any
                            // back-office conversion.
                            factDateLocal = route.ReturnLocalTime.Value.TzToUtc(route.GetDestination(context)
                                                                   .GetTimeZone(context)).ToBackOfficeTime();
                            dateTimeNow = DateTimeHelper.BackOfficeNow;
                            break;
                        case DateTimeZoneTypeEnum.Utc:
                            factDateLocal = route.ReturnLocalTime.Value.TzToUtc(route.GetDestination(context)
                                                                   .GetTimeZone(context));
                            break;
                        default: throw new ArgumentOutOfRangeException();
                    }

                    break;
                default: break;
            }

            // MaxValue and MinValue mark an unresolved time; either on the first or the last date
            // fails the condition instead of matching by accident.
            if (factDateLocal == DateTime.MaxValue ||
                factDateLocal == DateTime.MinValue ||
                (factDateLocal2 == DateTime.MaxValue || factDateLocal2 == DateTime.MinValue))
            {
                return False;
            }

            // The resolved event time is written to history before filtering, so a rejection can
            // be traced to the date actually tested.
            HistoryItemFactTimeTicketConditionFactDate.Record(context,this,factDateLocal);

            if (FromDate?.IsValid == true && ToDate?.IsValid == true)
            {
                // A period such as 1 Dec to 31 Jan wraps past the year end; a date then fails only
                // when it lies after ToDate and before FromDate.
                if (FromDate > ToDate) // If period is overlapping the next year
                {
                    if (FromDate.CompareTo(factDateLocal.Date) > 0 && ToDate.CompareTo(factDateLocal.Date) < 0)
                        return False;
                    // For travel periods the last departure is checked the same way, so the whole
                    // trip must lie within the period.
                    if ((factDateLocal2 != null && FromDate.CompareTo(((DateTime)factDateLocal2).Date) > 0 && ToDate.CompareTo(((DateTime)factDateLocal2).Date) < 0))
                        return False;
                }
                else
                {
                    // A normal period is inclusive at both ends; CompareTo above zero means the
                    // boundary is later than the date.
                    if (FromDate.CompareTo(factDateLocal.Date) > 0)
                        return False;
                    if ((factDateLocal2 != null && FromDate.CompareTo(((DateTime)factDateLocal2).Date) > 0))
                        return False;
                    if (ToDate.CompareTo(factDateLocal.Date) < 0)
                        return False;
                    if ((factDateLocal2 != null && ToDate.CompareTo(((DateTime)factDateLocal2).Date) < 0))
                        return False;
                }
            }
            else
            if (FromDate?.IsValid == true && FromDate.Year != null)
            {
                // Only FromDate set (with a year): the event date must not be earlier than the
                // date GetDate returns.
                var dt = FromDate.GetDate(true);
                if (factDateLocal.Date < dt) return False;

                DateTime? dt2 = factDateLocal2?.Date;
                if (dt2 != null && dt2 < dt) return False;
            }
            else
            if (ToDate?.IsValid == true && ToDate.Year != null)
            {
                // Only ToDate set (with a year): the event date must not be later than the date
                // GetDate returns.
                var dt = ToDate.GetDate(false);
                if (factDateLocal.Date > dt) return False;

                DateTime? dt2 = factDateLocal2?.Date;
                if (dt2 != null  && dt2 > dt) return False;
            }

            if (StartDate != null || EndDate != null)
            {
                // Open-ended legacy range: only a start means the event must be at or after it;
                // only an end means before midnight following that day.
                if (StartDate != null && EndDate == null && (factDateLocal < StartDate.Value || factDateLocal2 != null && factDateLocal2 < StartDate.Value))
                    return False;
                if (StartDate == null && (factDateLocal >= EndDate.Value.AddDays(1) || factDateLocal2 != null && factDateLocal2 >= EndDate.Value.AddDays(1)))
                    return False;
                // When the start is after the end plus one day the range wraps, and only events in
                // the gap between them are rejected.
                if (StartDate != null && EndDate != null && StartDate > EndDate.Value.AddDays(1) && ((factDateLocal < StartDate.Value && factDateLocal > EndDate.Value.AddDays(1)) ||
                    (factDateLocal2 != null && factDateLocal2 < StartDate.Value && factDateLocal2 > EndDate.Value.AddDays(1))))
                    return False;
                // A normal legacy range is half-open: from StartDate up to midnight after EndDate.
                if (StartDate != null && EndDate != null && StartDate <= EndDate.Value.AddDays(1) &&
                    (factDateLocal < StartDate.Value || factDateLocal >= EndDate.Value.AddDays(1) ||
                     factDateLocal2 != null && (factDateLocal2 < StartDate.Value || factDateLocal2 >= EndDate.Value.AddDays(1))))
                    return False;
            }

            if (Month != MonthFlagsEnum.NoSelection)
            {
                // Maps the month number to a bit at position month-1: January gives 1, March gives
                // 2^2 = 4, December gives 2^11 = 2048.
                var factDateMonth = factDateLocal.Month < 2 ? factDateLocal.Month : Convert.ToInt32(Math.Pow(2,factDateLocal.Month-1));   
                if (((int)Month & factDateMonth) == 0) 
                    return False;
                if (factDateLocal2 != null)
                {
                    var factDateMonth2 = factDateLocal2.Value.Month < 2 ? factDateLocal2.Value.Month : Convert.ToInt32(Math.Pow(2,factDateLocal2.Value.Month-1));   
                    if (((int)Month & factDateMonth2) == 0) 
                        return False;
                }
            }

            // Last-day check uses the real month length, so 29 February passes only in leap years.
            if (MonthDayType == MonthDayTypeEnum.LastDayOfMonth && 
                (factDateLocal.Day != DateTime.DaysInMonth(factDateLocal.Year, factDateLocal.Month) || 
                (factDateLocal2 != null &&  factDateLocal2.Value.Day != DateTime.DaysInMonth(factDateLocal2.Value.Year, factDateLocal2.Value.Month))) )
                return False;

            if (MonthDayType == MonthDayTypeEnum.FirstDayOfMonth && (factDateLocal.Day != 1 || (factDateLocal2 != null && factDateLocal2.Value.Day != 1)))
                return False;

            // Tomorrow means from midnight after dateTimeNow up to the midnight after that, both
            // in the event's clock.
            if (MonthDayType == MonthDayTypeEnum.Tomorrow && 
                (!(factDateLocal >= dateTimeNow.AddDays(1).Date && factDateLocal < dateTimeNow.AddDays(2).Date) ||
                (factDateLocal2 != null && !(factDateLocal2 >= dateTimeNow.AddDays(1).Date && factDateLocal2 < dateTimeNow.AddDays(2).Date))) )
                return False;

            if (MonthDayType == MonthDayTypeEnum.Today &&
                (!(factDateLocal >= dateTimeNow.Date && factDateLocal < dateTimeNow.AddDays(1).Date) ||
                (factDateLocal2 != null && !(factDateLocal2 >= dateTimeNow.Date && factDateLocal2 < dateTimeNow.AddDays(1).Date))))
                return False;
            
            // Time-of-day filter; only factDateLocal's time of day and factDateLocal2's are
            // compared, never the dates.
            if (From != null || To != null)
            {
                var factTime = factDateLocal.TimeOfDay;
                
                if (From != null && To == null && factTime < From)
                    return False;
                // Reached with To set, since the enclosing check needs From or To; with To =
                // 18:30, any time at or after 18:31 fails.
                if (From == null && factTime >= To.Value.Add(new TimeSpan(0, 1, 0)))
                    return False;
                // With From greater than To the window wraps midnight: From = 22:00, To = 02:00
                // rejects 02:01 through 21:59 and accepts 23:15 and 02:00:45.
                if (From != null && To != null &&
                    (From > To && (factTime < From && factTime >= To.Value.Add(new TimeSpan(0, 1, 0))) ||
                     From <= To && (factTime < From || factTime >= To.Value.Add(new TimeSpan(0, 1, 0)))))
                    return False;
                // The last departure of a travel period must satisfy the same window.
                if (factDateLocal2 != null)
                {
                    var factTime2 = factDateLocal2.Value.TimeOfDay;
                
                    if (From != null && To == null && factTime2 < From)
                        return False;
                    if (From == null && factTime2 >= To.Value.Add(new TimeSpan(0, 1, 0)))
                        return False;
                    if (From != null && To != null &&
                        (From > To && (factTime2 < From && factTime2 >= To.Value.Add(new TimeSpan(0, 1, 0))) ||
                         From <= To && (factTime2 < From || factTime2 >= To.Value.Add(new TimeSpan(0, 1, 0)))))
                        return False;
                }
            }

            // This is the last filter and it decides the result directly: True at the first
            // selected weekday matched by the event (and the last departure, if any), otherwise
            // False.
            if (DayOfWeek != DayOfWeekFlagsEnum.Empty)
            {
                // Both dates must be on the same selected weekday, so a trip from Sunday to Monday
                // fails even with both days selected.
                if (((DayOfWeek & DayOfWeekFlagsEnum.Sunday) == DayOfWeekFlagsEnum.Sunday && factDateLocal.DayOfWeek == System.DayOfWeek.Sunday) &&
                     (factDateLocal2 == null || ((DateTime)factDateLocal2).DayOfWeek == System.DayOfWeek.Sunday))
                    return True;

                if (((DayOfWeek & DayOfWeekFlagsEnum.Monday) == DayOfWeekFlagsEnum.Monday && factDateLocal.DayOfWeek == System.DayOfWeek.Monday) &&
                    (factDateLocal2 == null || ((DateTime)factDateLocal2).DayOfWeek == System.DayOfWeek.Monday))
                    return True;

                if (((DayOfWeek & DayOfWeekFlagsEnum.Tuesday) == DayOfWeekFlagsEnum.Tuesday && factDateLocal.DayOfWeek == System.DayOfWeek.Tuesday) &&
                    (factDateLocal2 == null || ((DateTime)factDateLocal2).DayOfWeek == System.DayOfWeek.Tuesday))
                    return True;

                if (((DayOfWeek & DayOfWeekFlagsEnum.Wednesday) == DayOfWeekFlagsEnum.Wednesday && factDateLocal.DayOfWeek == System.DayOfWeek.Wednesday) &&
                    (factDateLocal2 == null || ((DateTime)factDateLocal2).DayOfWeek == System.DayOfWeek.Wednesday))
                    return True;

                if (((DayOfWeek & DayOfWeekFlagsEnum.Thursday) == DayOfWeekFlagsEnum.Thursday && factDateLocal.DayOfWeek == System.DayOfWeek.Thursday) &&
                    (factDateLocal2 == null || ((DateTime)factDateLocal2).DayOfWeek == System.DayOfWeek.Thursday))
                    return True;
                
                if (((DayOfWeek & DayOfWeekFlagsEnum.Friday) == DayOfWeekFlagsEnum.Friday && factDateLocal.DayOfWeek == System.DayOfWeek.Friday) &&
                    (factDateLocal2 == null || ((DateTime)factDateLocal2).DayOfWeek == System.DayOfWeek.Friday))
                    return True;

                if (((DayOfWeek & DayOfWeekFlagsEnum.Saturday) == DayOfWeekFlagsEnum.Saturday && factDateLocal.DayOfWeek == System.DayOfWeek.Saturday) &&
                    (factDateLocal2 == null || ((DateTime)factDateLocal2).DayOfWeek == System.DayOfWeek.Saturday))
                    return True;
                // No selected weekday matched, so the condition fails even though every earlier
                // filter passed.
                return False;
            }

            // Every active filter passed and the weekday filter is off.
            return True;
        }

        /// <summary>
        /// The title shows only the settings in use: the void-period text, a generic title when
        /// nothing is set, or one of three formats depending on whether a time of day is set and
        /// whether any date setting accompanies it.
        /// </summary>
        public override string DisplayName
        {
            get
            {
                if (WithinVoidPeriod)
                    return "Date of issue within the void period.";

                // None of the filters is set, so the generic title is used.
                if (StartDate == null && EndDate == null && FromDate == null && ToDate == null && From == null &&
                    To == null && DayOfWeek == DayOfWeekFlagsEnum.Empty && Month == MonthFlagsEnum.NoSelection && MonthDayType == MonthDayTypeEnum.Any)
                    return "Event time (ticket)";

                var days = new List<string>();
                foreach (DayOfWeekFlagsEnum item in Enum.GetValues(typeof(DayOfWeekFlagsEnum)))
                {
                    if (item == DayOfWeekFlagsEnum.Empty)
                        continue;

                    if ((DayOfWeek & item) == item)
                        days.Add(DayOfWeekFlagsEnumHelper.ToHumanString(item));
                }

                string daysString = null;
                // The weekday list gets a "; " separator only when a day-of-month type, months or
                // a time come before it in the title.
                if (days.Count != 0)
                    daysString = (MonthDayType == MonthDayTypeEnum.Any && Month == MonthFlagsEnum.NoSelection && !From.HasValue && !To.HasValue ? "" : "; ") + 
                                 string.Join(", ", days);

                var months = new List<string>();
                foreach (MonthFlagsEnum item in Enum.GetValues(typeof(MonthFlagsEnum)))
                {
                    if (item == MonthFlagsEnum.NoSelection)
                        continue;

                    if ((Month & item) == item)
                        months.Add(MonthFlagsEnumHelper.ToHumanString(item));
                }

                // Months are listed in enum order after " in "; null removes the part when no
                // month is selected.
                var monthsString = months.Count != 0 ? " in " + string.Join(", ", months) : null;

                var hasBothTimeBoundaries = From.HasValue && To.HasValue;
                // With both bounds the time renders as a "between" phrase; with one, only the
                // matching "from" or "to" slot is filled and the other stays null.
                if (From.HasValue || To.HasValue)
                {
                    // Has date range?
                    if (daysString != null || monthsString != null || MonthDayType != MonthDayTypeEnum.Any ||
                        StartDate != null || EndDate != null || FromDate != null || ToDate != null)
                        return string.Format(GlobalStrings.ConditionTitle_EventTime_Prefix,
                                         FactType.ToHumanString(),
                                         hasBothTimeBoundaries
                                             ? string.Format(GlobalStrings.ConditionTitle_CurrentTime_DaytimeBetween,
                                                      From.Value, To.Value)
                                             : From.HasValue
                                                 ? string.Format(
                                                     GlobalStrings.ConditionTitle_CurrentTime_DaytimeFrom,
                                                     From.Value)
                                                 : null,
                                         hasBothTimeBoundaries || !To.HasValue
                                             ? null
                                             : string.Format(
                                                 GlobalStrings.ConditionTitle_CurrentTime_DaytimeTo, To.Value),
                                         string.IsNullOrWhiteSpace(monthsString) ? "" : "; " + monthsString,
                                         MonthDayType == MonthDayTypeEnum.Any
                                             ? ""
                                             : (Month != MonthFlagsEnum.NoSelection ? "; " : "") +
                                               MonthDayType.ToHumanString(),
                                         daysString,
                                         FromDate != null ? $" from {FromDate}" :
                                         StartDate != null
                                             ? string.Format(GlobalStrings.ConditionTitle_CurrentTime_StartDate,
                                                  StartDate.Value)
                                             : null,
                                         ToDate != null ? $" to {ToDate}" :
                                         EndDate != null
                                             ? string.Format(GlobalStrings.ConditionTitle_CurrentTime_EndDate,
                                                  EndDate.Value)
                                             : null);

                    // Time-only format used when no date, month, weekday or day-of-month setting
                    // is present.
                    return string.Format(GlobalStrings.ConditionTitle_EventTime_PrefixTimeOnly,
                                     FactType.ToHumanString(),
                                     !hasBothTimeBoundaries
                                         ? (From.HasValue
                                               ? string.Format(GlobalStrings.ConditionTitle_CurrentTime_DaytimeFrom,
                                                     From.Value)
                                               : null)
                                         : string.Format(GlobalStrings.ConditionTitle_CurrentTime_DaytimeBetween,
                                               From.Value, To.Value),
                                     hasBothTimeBoundaries || !To.HasValue
                                         ? null
                                         : string.Format(
                                             GlobalStrings.ConditionTitle_CurrentTime_DaytimeTo, To.Value));
                }

                // No time of day is set; FromDate and ToDate take the boundary slots, and the
                // legacy StartDate and EndDate fill them only when the new ones are null.
                return string.Format(GlobalStrings.ConditionTitle_EventTime_PrefixNoTime,
                                 FactType.ToHumanString(),
                                 monthsString,
                                 MonthDayType == MonthDayTypeEnum.Any
                                     ? ""
                                     : (Month != MonthFlagsEnum.NoSelection ? "; " : "") +
                                       MonthDayType.ToHumanString(),
                                 daysString,
                                 FromDate != null ? $" from {FromDate}" :
                                 StartDate != null
                                     ? string.Format(GlobalStrings.ConditionTitle_CurrentTime_StartDate,
                                          StartDate.Value)
                                     : null,
                                 ToDate != null ? $" to {ToDate}" :
                                 EndDate != null
                                     ? string.Format(GlobalStrings.ConditionTitle_CurrentTime_EndDate,
                                          EndDate.Value)
                                     : null);
            }
        }

        /// <summary>
        /// Fixed text, unchanged by any setting.
        /// </summary>
        public override string Description => 
            "Allows to check if event related to a ticket (such as date of issue, date of departure, return date, travel period) is within the specified period.";
    }
}
