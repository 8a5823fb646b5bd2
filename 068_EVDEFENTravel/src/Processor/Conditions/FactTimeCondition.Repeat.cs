/*
 * Decides whether a booking or ticket event time falls inside a configured calendar and
 * time-of-day window, and validates that configuration. OnCheckAsync collects setup errors.
 * OnIsAcceptAsync (booking) and OnIsAcceptTktAsync (ticket) each pick one event per FactType, such
 * as earliest departure, next future segment, nearest pending schedule change, last ticket issue
 * or ticketing time limit. They express that event and the current clock in the zone chosen by
 * DateTimeZoneType. Both hand the moment, an optional second moment for travel periods and the
 * matching "now" to CheckFactTime, which applies date-range, legacy Start/End, month,
 * day-of-month, time-of-day and weekday filters in turn and returns False at the first failure.
 * Missing data ends as DateTime.MaxValue or an early False, mostly after a History record.
 */
using System.ComponentModel.DataAnnotations;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.Conditions.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions
{
    /// <summary>
    /// Dates/Time condition.
    /// </summary>
    /// <remarks>
    /// Dates/Time: By Given Date Range, Relative Time, first segment departure, first schedule change;
    /// Period: From, To, on range of hours in a day (e.g. from 22:03 to 02:04), on days of the week, in month, at last day, at first day, tomorrow, today.
    /// </remarks>
    [ConditionGroup(Group = "Time", Order = 6)]
    public class FactTimeCondition : GdsBookingCondition
    {
        /// <summary>
        /// Ctor.
        /// </summary>
        public FactTimeCondition()
            : base("Time", false)
        {
            // Zero means no weekday filter: CheckFactTime skips the weekday step and DisplayName
            // leaves out the days part when DayOfWeek is 0.
            DayOfWeek = 0;
            // Local is the default zone; a Ttl condition left on this default fails OnCheckAsync,
            // which requires UTC or back office for that event type.
            DateTimeZoneType = DateTimeZoneTypeEnum.Local;
        }

        /// <summary>
        /// Начало периода, в формате yyyy-MM-dd.
        /// Если указано только представление месяца и дня, без представления года (например, 04-01)
        /// то условие будет применяться, если начало травел периода попадает в указанный диапазон.
        /// В сочетании с ToDate, имеет приоритет над календарем.
        /// </summary>
        [Similar]
        public WeakDate FromDate { get; set; }

        /// <summary>
        /// Конец периода, в формате yyyy-MM-dd.
        /// Если указано только представление месяца и дня, без представления года (например, 04-01)
        /// то условие будет применяться, если начало травел периода попадает в указанный диапазон.
        /// В сочетании с FromDate, имеет приоритет над календарем.
        /// </summary>
        [Similar]
        public WeakDate ToDate { get; set; }

        /// <summary>
        /// Начало периода, в формате yyyy-MM-dd.
        /// В сочетании с <see cref="EndDate"/>, имеет приоритет над календарем, но не имеет приоритета над <see cref="Month"/>
        /// Если указано только представление месяца и дня, без представления года (например, 04-01)
        /// то условие будет применяться, если начало травел периода попадает в указанный диапазон.
        /// </summary>
        [Obsolete]
        [Similar]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Конец периода, в формате yyyy-MM-dd.
        /// В сочетании с <see cref="StartDate"/>, имеет приоритет над календарем, но не имеет приоритета над <see cref="Month"/>
        /// Если указано только представление месяца и дня, без представления года (например, 04-01)
        /// то условие будет применяться, если начало травел периода попадает в указанный диапазон.
        /// </summary>
        [Obsolete]
        [Similar]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// День недели.
        /// </summary>
        [Similar]
        public DayOfWeekFlagsEnum DayOfWeek { get; set; }

        /// <summary>
        /// Месяц.
        /// </summary>
        [Similar]
        public MonthFlagsEnum Month { get; set; }

        /// <summary>
        /// Фильтр дня месяца.
        /// </summary>
        [Display(ResourceType = typeof(I18n.GlobalStrings), Name = "FactTimeCondition_MonthDayType")]
        [EnumDataType(typeof(MonthDayTypeEnum))]
        [UIHint("MonthDayTypeEnum")]
        [Similar]
        public MonthDayTypeEnum MonthDayType { get; set; }


        /// <summary>
        /// Тип проверяемого события времени.
        /// </summary>
        [Display(ResourceType = typeof(I18n.GlobalStrings), Name = "FactTimeCondition_FactType")]
        [EnumDataType(typeof(FactTypeEnum))]
        [UIHint("FactTypeEnum")]
        [Similar]
        public FactTypeEnum FactType { get; set; }

        /// <summary>
        /// Тип часового пояса,
        /// </summary>
        [EnumDataType(typeof(DateTimeZoneTypeEnum))]
        [UIHint("DateTimeZoneTypeEnum")]
        [Similar]
        public DateTimeZoneTypeEnum DateTimeZoneType { get; set; }

        /// <summary>
        /// Время, начиная с которого выполняется условие, формат hh:ss/
        /// </summary>
        [Similar]
        [UIHint("Time")]
        public TimeSpan? From { get; set; }

        /// <summary>
        /// Время, после которого выполняется условие, формат hh:ss/
        /// </summary>
        [Similar]
        [UIHint("Time")]
        public TimeSpan? To { get; set; }

        /// <summary>
        /// Принимать все записи истории изменения планов? (не только активные, а все зафиксированные на какую-либо дату)
        /// </summary>
        [Similar]
        public bool TakeAllScheduleChanges { get; set; }

        /// <summary>
        /// Reports that the condition has editable properties; the period, calendar, time-of-day
        /// and event-type settings declared above all feed CheckFactTime and DisplayName.
        /// </summary>
        public override bool HasProperties => true;

        /// <summary>
        /// Validates the configuration and appends messages to Error rather than throwing, so every
        /// problem found is reported together; the base check runs first so its messages come
        /// before these.
        /// </summary>
        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            // A boundary that was entered but cannot be read as a WeakDate is reported; a null
            // boundary means no limit and is not an error.
            if (FromDate != null && !FromDate.IsValid)
                Error.AddError("\"Period from\" value is invalid.");

            if (ToDate != null && !ToDate.IsValid)
                Error.AddError("\"Period to\" value is invalid.");

            // Two readable boundaries must have the same shape, both with or both without a year,
            // then both with or both without a month, because CheckFactTime compares them to each
            // other with > and to the event date with CompareTo. The month rule is checked only
            // when the year rule passes, so at most one of these two messages is added.
            if (FromDate?.IsValid == true && ToDate?.IsValid == true)
            {
                if (FromDate.Year.HasValue != ToDate.Year.HasValue)
                    Error.AddError("Both period boundaries must contain a year, or both must not contain a year. ");
                else if (FromDate.Month.HasValue != ToDate.Month.HasValue)
                    Error.AddError("Both period boundaries must contain a month, or both must not contain a month. ");
            }
            else if (FromDate?.IsValid == true && ToDate == null && !FromDate.Year.HasValue)
            {
                // CheckFactTime uses a lone lower boundary only when it carries a year (it calls
                // GetDate on it), so a year-less single boundary would otherwise be ignored
                // without notice.
                Error.AddError("When specifying only one boundary of the period, the indication of the year is required. ");
            }
            else if (FromDate == null && ToDate?.IsValid == true && !ToDate.Year.HasValue)
            {
                // Mirror of the lone FromDate rule for a lone ToDate; CheckFactTime likewise
                // applies a lone upper boundary only when it carries a year.
                Error.AddError("When specifying only one boundary of the period, the indication of the year is required. ");
            }

            // Times of day must stay below 24 hours because CheckFactTime compares them with
            // DateTime.TimeOfDay, which never reaches 24:00; a From of 24:00 would reject every
            // event.
            if (From.HasValue && From.Value.TotalHours >= 24)
                Error.AddError(I18n.GlobalStrings.ConditionError_Now_WrongFromInterval);
            if (To.HasValue && To.Value.TotalHours >= 24)
                Error.AddError(I18n.GlobalStrings.ConditionError_Now_WrongToInterval);

            // OnIsAcceptAsync evaluates Ttl under Local exactly as under Backoffice, so this rule
            // makes a Ttl condition state UTC or back office explicitly.
            if (FactType == FactTypeEnum.Ttl && DateTimeZoneType == DateTimeZoneTypeEnum.Local)
                Error.AddError("If Ticket Time Limit Event Type is selected, the Time zone type must be UTC or back office");

            // When the scheme is checked with the ChangeLog flag, which the messages describe as
            // ticket processing, event types that need booking data are refused here.
            if (checkData.Has(SchemeCheckFlagEnum.ChangeLog))
            {
                // Without the Reservation flag no booking is expected; OnIsAcceptTktAsync returns
                // False for first non-HK segment and first schedule change when book is null, and
                // for Ttl always.
                if (!checkData.Has(SchemeCheckFlagEnum.Reservation))
                {
                    if (FactType == FactTypeEnum.Ttl)
                        Error.AddError("Cannot check \"Ticketing Time Limit\" while processing of ticket without reservation.");
                    if (FactType == FactTypeEnum.FirstNonHkSegment)
                        Error.AddError("Cannot check \"First coming non-HK segment\" while processing of ticket.");
                    if (FactType == FactTypeEnum.FirstScheduleChange)
                        Error.AddError("Cannot check \"First coming schedule change\" while processing of ticket without reservation.");
                }
                else
                {
                    // Even with a reservation, TTL is refused in ticket processing, matching
                    // OnIsAcceptTktAsync, which returns False for Ttl unconditionally.
                    if (FactType == FactTypeEnum.Ttl)
                        Error.AddError("Cannot check \"Ticketing Time Limit\" while processing of ticket.");
                }
            }
        }

        /// <summary>
        /// Booking path: each FactType branch puts the event moment into factDateTime (plus
        /// factDateTime2 for travel periods) and sets now to the current time in the same zone, so
        /// Today/Tomorrow and the event are compared like with like. Branches with nothing to
        /// measure return False early, usually after a history record; all others fall through to
        /// CheckFactTime.
        /// </summary>
        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession _, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            // Returns the booking's segments, preferring the snapshot's segment list and logging
            // that it was used; it falls back to GetAllFlightSegments only when the snapshot gives
            // no list at all.
            IFlightSegment[] GetRealFlightSegments()
            {
                var arr = book.Snapshot?.Segments?.ToArray();
                if (arr?.Length > 0)
                    History.HistoryItemFactTimeConditionSnapshotSegments.Record(context, this, book.Snapshot.Segments);

                // ??= keeps an empty but present snapshot list, so the fallback runs only when the
                // snapshot list is null.
                arr ??= book.GetAllFlightSegments(context).ToArray();
                if (arr?.Length > 0)
                    return arr;

                // Never returns null: a null result from both sources becomes an empty array,
                // which every caller treats as "no segments".
                return arr ?? Array.Empty<IFlightSegment>();
            }

            // Default clocks: factDateTime starts at back office now and now at the UTC clock;
            // each branch overwrites what it needs, and a UTC branch that sets only factDateTime
            // relies on now staying UTC.
            var factDateTime = DateTimeHelper.BackOfficeNow;
            DateTime? factDateTime2 = null;
            var now = DateTime.UtcNow;

            switch (FactType)
            {
                // Current time: the event is the present moment itself, so only the calendar,
                // time-of-day and weekday settings decide; Local is handled exactly like
                // Backoffice here.
                case FactTypeEnum.CurrentTime:
                    switch (DateTimeZoneType)
                    {
                        case DateTimeZoneTypeEnum.Utc:
                            factDateTime = now;
                            break;
                        case DateTimeZoneTypeEnum.Local:
                        case DateTimeZoneTypeEnum.Backoffice:
                            factDateTime = DateTimeHelper.BackOfficeNow;
                            now = DateTimeHelper.BackOfficeNow;
                            break;
                    }
                    break;
                case FactTypeEnum.BookingDeparture:
                    {
                        // Original departure: the earliest segment by UTC departure, whether or
                        // not it has already departed.
                        var realFlightSegments = GetRealFlightSegments();
                        if ((realFlightSegments?.Length ?? 0) == 0)
                        {
                            History.HistoryItemFactTimeConditionNoSegments.Record(context, this);
                            return False;
                        }

                        // MinBy compares UTC departures so segments in different time zones are
                        // ordered correctly; the ?? First() fallback applies only if MinBy yields
                        // null.
                        var first = realFlightSegments.MinBy(x => x.GetDepartureDateTimeUtc(context)) ?? realFlightSegments.First();
                        switch (DateTimeZoneType)
                        {
                            // Local uses the segment's own departure clock time and converts the
                            // UTC clock into the departure place's zone, so Today/Tomorrow and
                            // time-of-day checks are both airport-local.
                            case DateTimeZoneTypeEnum.Local:
                                factDateTime = first.DepartureDateTime;
                                now = first.GetDeparturePlace(context).UtcToLocalTime(context, DateTime.UtcNow);
                                break;
                            case DateTimeZoneTypeEnum.Backoffice:
                                // The UTC departure is converted with ToBackOfficeTime and now is
                                // back office now, keeping both in one zone.
                                factDateTime = first.GetDepartureDateTimeUtc(context).ToBackOfficeTime();
                                now = DateTimeHelper.BackOfficeNow;
                                break;
                            // UTC leaves now at the DateTime.UtcNow set before the switch.
                            case DateTimeZoneTypeEnum.Utc:
                                factDateTime = first.GetDepartureDateTimeUtc(context);
                                break;
                            // Any other zone value raises an exception rather than silently
                            // evaluating with the default clocks.
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }
                    break;
                case FactTypeEnum.FirstScheduleChange:
                    {
                        // Snapshot changes are filtered to active ones unless
                        // TakeAllScheduleChanges is set; isSnapshotData records which source
                        // supplied them for the history entry.
                        var changes = book.Snapshot?.ScheduleChanges?.Where(x => TakeAllScheduleChanges || x.IsActive).ToArray();
                        var isSnapshotData = changes != null;
                        // Only when the snapshot has no change list is the booking asked directly,
                        // passing !TakeAllScheduleChanges to mirror the snapshot filter's setting.
                        if (changes == null)
                            changes = book.GetScheduleChangesEx(context, !TakeAllScheduleChanges);
                        // The change list is logged even when empty, before the early False below.
                        History.HistoryItemFactTimeConditionScheduleChanges.Record(context, this, changes, isSnapshotData);
                        if (changes == null || changes.Length < 1)
                            return False;

                        // - непрошедшие изменения (новое время вылета еще в будущем)
                        // - самое ближайшее новое время из тех, что не прошли
                        // - если таких изменений нет, то условие не выполняется
                        var fr = changes
                            .Where(x => x.GetNewDepartureTimeUtc(context) > DateTime.UtcNow)
                            .OrderBy(x => x.GetMinDepartureTimeUtc(context))
                            .FirstOrDefault();
                        // No change with a future new departure leaves nothing to measure, so the
                        // condition fails without reaching CheckFactTime.
                        if (fr == null)
                            return False;

                        switch (DateTimeZoneType)
                        {
                            case DateTimeZoneTypeEnum.Utc:
                                // UTC uses the earlier of the change's departure times
                                // (GetMinDepartureTimeUtc), the same value that ordered the
                                // changes.
                                factDateTime = fr.GetMinDepartureTimeUtc(context);
                                break;
                            case DateTimeZoneTypeEnum.Local:
                                //дата/время проверяется для таймзоны аэропорта масте сегмента, к которому относится первое такое изменение
                                Place depPlace;
                                // When the minimum equals the new time, the new departure is the
                                // earlier one and its clock time and airport are used, otherwise
                                // the old ones. A missing code falls back to DepartureCode, and a
                                // missing time becomes MaxValue, which CheckFactTime treats as
                                // unknown.
                                if (fr.GetMinDepartureTimeUtc(context) == fr.GetNewDepartureTimeUtc(context))
                                {
                                    factDateTime = fr.NewDepartureTime ?? DateTime.MaxValue;
                                    depPlace = ObjectFabric.GetObject<Place>(Place.ConstructId(fr.NewDepartureCode ?? fr.DepartureCode, 'A'), context, throwOnError: false);
                                    now = depPlace?.UtcToLocalTime(context, DateTime.UtcNow) ?? now;
                                }
                                else
                                {
                                    factDateTime = fr.OldDepartureTime ?? DateTime.MaxValue;
                                    depPlace = ObjectFabric.GetObject<Place>(Place.ConstructId(fr.OldDepartureCode ?? fr.DepartureCode, 'A'), context, throwOnError: false);
                                }
                                // When no Place is found for the code, now keeps its earlier
                                // value, which in the old-departure case is still the UTC clock.
                                if (depPlace != null)
                                {
                                    now = depPlace.UtcToLocalTime(context, DateTime.UtcNow);
                                }
                                break;
                            case DateTimeZoneTypeEnum.Backoffice:
                                // Back office zone uses the same minimum departure converted with
                                // ToBackOfficeTime.
                                factDateTime = fr.GetMinDepartureTimeUtc(context).ToBackOfficeTime();
                                now = DateTimeHelper.BackOfficeNow;
                                break;
                        }
                    }
                    break;
                case FactTypeEnum.NextSegmentDeparture:
                    {
                        // Next segment: segments ordered by UTC departure, keeping only those
                        // still in the future so already flown legs are skipped; the first
                        // survivor is the event.
                        var realFlightSegments = GetRealFlightSegments();
                        if ((realFlightSegments?.Length ?? 0) == 0)
                        {
                            History.HistoryItemFactTimeConditionNoSegments.Record(context, this);
                            return False;
                        }

                        var nextSegments = realFlightSegments.OrderBy(x => x.GetDepartureDateTimeUtc(context))
                            .Where(x => x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow)
                            .ToArray();

                        // Every segment has already departed: the condition fails without a
                        // history record.
                        if (!nextSegments.Any())
                            return False;

                        switch (DateTimeZoneType)
                        {
                            case DateTimeZoneTypeEnum.Utc:
                                factDateTime = nextSegments.First().GetDepartureDateTimeUtc(context);
                                break;
                            case DateTimeZoneTypeEnum.Local:
                                // Local again pairs the segment's clock time with the UTC clock
                                // converted to its departure place.
                                factDateTime = nextSegments.First().DepartureDateTime;
                                now = nextSegments.First().GetDeparturePlace(context).UtcToLocalTime(context, DateTime.UtcNow);
                                break;
                            case DateTimeZoneTypeEnum.Backoffice:
                                factDateTime = nextSegments.First().GetDepartureDateTimeUtc(context).ToBackOfficeTime();
                                now = DateTimeHelper.BackOfficeNow;
                                break;
                        }
                    }
                    break;
                case FactTypeEnum.FirstNonHkSegment:
                    {
                        var realFlightSegments = GetRealFlightSegments();
                        if ((realFlightSegments?.Length ?? 0) == 0)
                        {
                            History.HistoryItemFactTimeConditionNoSegments.Record(context, this);
                            return False;
                        }

                        // Same selection as next segment, but segments whose Status is HK or RR
                        // are also dropped, so the event is the first upcoming segment in any
                        // other status.
                        var nonHksegments = realFlightSegments.OrderBy(x => x.GetDepartureDateTimeUtc(context))
                            .Where(x => x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow)
                            .Where(x => !new[] { "HK", "RR" }.Contains(x.Status))
                            .ToArray();

                        if (!nonHksegments.Any())
                            return False;

                        switch (DateTimeZoneType)
                        {
                            case DateTimeZoneTypeEnum.Utc:
                                factDateTime = nonHksegments.First().GetDepartureDateTimeUtc(context);
                                break;
                            case DateTimeZoneTypeEnum.Local:
                                factDateTime = nonHksegments.First().DepartureDateTime;
                                now = nonHksegments.First().GetDeparturePlace(context).UtcToLocalTime(context, DateTime.UtcNow);
                                break;
                            case DateTimeZoneTypeEnum.Backoffice:
                                factDateTime = nonHksegments.First().GetDepartureDateTimeUtc(context).ToBackOfficeTime();
                                now = DateTimeHelper.BackOfficeNow;
                                break;
                        }
                    }
                    break;
                case FactTypeEnum.ReturnTravel:
                    {
                        var realFlightSegments = GetRealFlightSegments();
                        if ((realFlightSegments?.Length ?? 0) == 0)
                        {
                            History.HistoryItemFactTimeConditionNoSegments.Record(context, this);
                            return False;
                        }

                        // The return point comes from the booking; if its code is blank and a
                        // snapshot exists, both code and time are replaced by the route descriptor
                        // computed from the snapshot.
                        string returnPlaceCode = book.ReturnPlaceCode;
                        DateTime? returnLocalTime = book.ReturnLocalTime;
                        if (string.IsNullOrWhiteSpace(returnPlaceCode) && book.Snapshot != null)
                        {
                            var returnInfo = await book.Snapshot.GetRouteDescriptorAsync(context, ct).ConfigureAwait(false);
                            returnPlaceCode = returnInfo?.ReturnFromCode;
                            returnLocalTime = returnInfo?.ReturnLocalTime;
                        }

                        // Picks the first segment in list order departing from the return place no
                        // earlier than the return local time; a null returnLocalTime makes the
                        // lifted >= false, so nothing matches and the condition fails.
                        var fr = realFlightSegments.FirstOrDefault(x => x.DepartureCode == returnPlaceCode && x.DepartureDateTime >= returnLocalTime);

                        if (fr == null)
                            return False;

                        switch (DateTimeZoneType)
                        {
                            case DateTimeZoneTypeEnum.Utc:
                                factDateTime = fr.GetDepartureDateTimeUtc(context);
                                break;
                            case DateTimeZoneTypeEnum.Local:
                                factDateTime = fr.DepartureDateTime;
                                now = fr.GetDeparturePlace(context).UtcToLocalTime(context, DateTime.UtcNow);
                                break;
                            case DateTimeZoneTypeEnum.Backoffice:
                                factDateTime = fr.GetDepartureDateTimeUtc(context).ToBackOfficeTime();
                                now = DateTimeHelper.BackOfficeNow;
                                break;
                        }
                    }
                    break;
                case FactTypeEnum.TravelPeriod:
                case FactTypeEnum.TravelPeriodOneSegment:
                    {
                        // Travel period: first and last segment by UTC departure give the span,
                        // and factDateTime2 carries the last departure so the filters in
                        // CheckFactTime can test both ends. With one segment both moments come
                        // from the same segment.
                        var fSegments = GetRealFlightSegments();
                        if ((fSegments?.Length ?? 0) == 0)
                        {
                            History.HistoryItemFactTimeConditionNoSegments.Record(context, this);
                            return False;
                        }

                        var first = fSegments.MinBy(x => x.GetDepartureDateTimeUtc(context)) ?? fSegments.First();
                        var last = fSegments.MaxBy(x => x.GetDepartureDateTimeUtc(context)) ?? fSegments.Last();
                        switch (DateTimeZoneType)
                        {
                            case DateTimeZoneTypeEnum.Local:
                                factDateTime = first.DepartureDateTime;
                                factDateTime2 = last.DepartureDateTime;
                                now = first.GetDeparturePlace(context).UtcToLocalTime(context, DateTime.UtcNow);
                                break;
                            case DateTimeZoneTypeEnum.Backoffice:
                                factDateTime = first.GetDepartureDateTimeUtc(context).ToBackOfficeTime();
                                factDateTime2 = last.GetDepartureDateTimeUtc(context).ToBackOfficeTime();
                                now = DateTimeHelper.BackOfficeNow;
                                break;
                            case DateTimeZoneTypeEnum.Utc:
                                factDateTime = first.GetDepartureDateTimeUtc(context);
                                factDateTime2 = last.GetDepartureDateTimeUtc(context);
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }
                    break;
                case FactTypeEnum.LastTicketIssued:
                    {
                        // Last ticket issued: only tickets with an issue date, on the light record
                        // or on the loaded ticket, are considered, and the latest date wins.
                        GdsTicketTiny[] tickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
                        // No tickets at all and tickets lacking any issue date are logged with
                        // different history items.
                        if (!tickets.Any())
                        {
                            History.HistoryItemFactTimeConditionNoTickets.Record(context, this);
                            return False;
                        }

                        GdsTicketTiny tt = tickets
                            .Where(x => x.Issued != null || x.GetTicket(context)?.IssuedDate != null)
                            .OrderByDescending(x => x.Issued ?? x.GetTicket(context)?.IssuedDate ?? DateTime.MinValue)
                            .FirstOrDefault();

                        if (tt == null)
                        {
                            History.HistoryItemFactTimeConditionNoTicketIssueDate.Record(context, this);
                            return False;
                        }

                        // The full ticket is fetched for point of issue, PCC and issue date; it
                        // may be null, so each use falls back to the light record.
                        var tkt = tt.GetTicket(context);

                        switch (DateTimeZoneType)
                        {
                            case DateTimeZoneTypeEnum.Utc:
                                // UTC prefers the full ticket's IssuedDate, while Local and
                                // Backoffice below prefer tt.Issued; MaxValue marks a missing date
                                // for CheckFactTime.
                                factDateTime = tkt?.IssuedDate ?? tt.Issued ?? DateTime.MaxValue;
                                break;

                            case DateTimeZoneTypeEnum.Local:
                                // Local time is anchored to the issuing city: first the
                                // point-of-issue code looked up as a city ('C'), then the home
                                // city of the GDS office found by PCC.
                                Place issueCity = null;
                                if (!string.IsNullOrWhiteSpace(tkt?.PointOfIssue))
                                {
                                    issueCity = await Place.FindOrCreatePlaceByIataCodeAsync(tkt.PointOfIssue, 'C', context, ct)
                                        .ConfigureAwait(false);
                                }

                                if (issueCity == null)
                                {
                                    var issueOffice = await GdsOfficeInfo.GetOfficeInfoAsync(context, book.GdsType, tkt?.PCC ?? tt.PCC, false, ct)
                                        .ConfigureAwait(false);
                                    issueCity = issueOffice != null
                                        ? await issueOffice.HomeCityAsync(context, ct).ConfigureAwait(false)
                                        : null;
                                }

                                // No city from either source: the PCC is logged and the condition
                                // fails, since there is no zone to convert into.
                                if (issueCity == null)
                                {
                                    History.HistoryItemFactTimeConditionNoPlace.Record(context, book.GdsType, this, tkt?.PCC ?? tt.PCC);
                                    return False;
                                }

                                // The issue moment is passed to UtcToLocalTime, so it is treated
                                // as UTC; now is converted with the same city.
                                factDateTime = issueCity.UtcToLocalTime(context, tt.Issued ?? tkt?.IssuedDate ?? DateTime.MaxValue);
                                now = issueCity.UtcToLocalTime(context, DateTime.UtcNow);
                                break;

                            case DateTimeZoneTypeEnum.Backoffice:
                                factDateTime = (tt.Issued ?? tkt?.IssuedDate ?? DateTime.MaxValue).ToBackOfficeTime();
                                now = DateTimeHelper.BackOfficeNow;
                                break;
                        }
                    }
                    break;
                case FactTypeEnum.Ttl:
                    {
                        // Ticketing time limit: a booking without one fails immediately.
                        var ttl = book.TicketingTimeLimit;
                        if (!ttl.HasValue)
                            return False;

                        switch (DateTimeZoneType)
                        {
                            // Local is computed as back office time, the reason OnCheckAsync
                            // refuses Local together with Ttl.
                            case DateTimeZoneTypeEnum.Local:
                                factDateTime = ttl.Value.ToBackOfficeTime();
                                now = DateTimeHelper.BackOfficeNow;
                                break;
                            case DateTimeZoneTypeEnum.Backoffice:
                                factDateTime = ttl.Value.ToBackOfficeTime();
                                now = DateTimeHelper.BackOfficeNow;
                                break;
                            case DateTimeZoneTypeEnum.Utc:
                                // UTC uses the stored limit unchanged, while the other zones pass
                                // it through ToBackOfficeTime.
                                factDateTime = ttl.Value;
                                break;
                        }
                    }
                    break;
                default:
                    // Unhandled event types throw instead of evaluating the default clocks.
                    throw new ArgumentOutOfRangeException();
            }

            // Only TravelPeriodOneSegment evaluates with fullInclude false; every other type
            // requires the event, and the second moment when set, to satisfy the date filters
            // fully.
            return CheckFactTime(context, factDateTime, factDateTime2, now, FactType != FactTypeEnum.TravelPeriodOneSegment);
        }

        /// <summary>
        /// Ticket path: same contract as OnIsAcceptAsync, but events come from the ticket's coupons
        /// where possible, and book may be null, so booking-only types return False without one.
        /// </summary>
        protected override async Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            // Segments for the ticket: snapshot segments (logged) or the booking's real flight
            // segments, narrowed to those matching one of the ticket's coupons via SameSegment, so
            // a ticket covering part of a trip measures only its own legs.
            IFlightSegment[] GetRealFlightSegments()
            {
                var arr = book?.Snapshot?.Segments?.ToArray();
                if (arr?.Length > 0)
                    History.HistoryItemFactTimeConditionSnapshotSegments.Record(context, this, book.Snapshot.Segments);

                arr ??= book?.GetRealFlightSegments(context, false).ToArray();
                // The coupon filter applies to both sources; if nothing matches, the empty array
                // leads to the no-segments False.
                if (arr?.Length > 0)
                    arr = arr.Where(s => tkt.Coupons.Any(c => c.SameSegment(context, s))).ToArray();

                return arr ?? Array.Empty<IFlightSegment>();
            }

            // Same default clocks as the booking path: back office now for the event, UTC for now.
            var factDateTime = DateTimeHelper.BackOfficeNow;
            DateTime? factDateTime2 = null;
            var now = DateTime.UtcNow;

            switch (FactType)
            {
                // Current time behaves exactly as in the booking path, with Local treated as back
                // office.
                case FactTypeEnum.CurrentTime:
                    switch (DateTimeZoneType)
                    {
                        case DateTimeZoneTypeEnum.Utc:
                            factDateTime = now;
                            break;
                        case DateTimeZoneTypeEnum.Local:
                        case DateTimeZoneTypeEnum.Backoffice:
                            factDateTime = DateTimeHelper.BackOfficeNow;
                            now = DateTimeHelper.BackOfficeNow;
                            break;
                    }
                    break;
                case FactTypeEnum.TravelPeriod:
                case FactTypeEnum.TravelPeriodOneSegment:
                    {
                        // Travel period over the ticket's own segments, using the same first/last
                        // selection by UTC departure.
                        var fSegments = GetRealFlightSegments();
                        if ((fSegments?.Length ?? 0) == 0)
                        {
                            History.HistoryItemFactTimeConditionNoSegments.Record(context, this);
                            return False;
                        }

                        var first = fSegments.MinBy(x => x.GetDepartureDateTimeUtc(context)) ?? fSegments.First();
                        var last = fSegments.MaxBy(x => x.GetDepartureDateTimeUtc(context)) ?? fSegments.Last();
                        switch (DateTimeZoneType)
                        {
                            case DateTimeZoneTypeEnum.Local:
                                factDateTime = first.DepartureDateTime;
                                factDateTime2 = last.DepartureDateTime;
                                now = first.GetDeparturePlace(context).UtcToLocalTime(context, DateTime.UtcNow);
                                break;
                            case DateTimeZoneTypeEnum.Backoffice:
                                factDateTime = first.GetDepartureDateTimeUtc(context).ToBackOfficeTime();
                                factDateTime2 = last.GetDepartureDateTimeUtc(context).ToBackOfficeTime();
                                now = DateTimeHelper.BackOfficeNow;
                                break;
                            case DateTimeZoneTypeEnum.Utc:
                                factDateTime = first.GetDepartureDateTimeUtc(context);
                                factDateTime2 = last.GetDepartureDateTimeUtc(context);
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }
                    break;
                case FactTypeEnum.LastTicketIssued:
                    {
                        // The booking's light record with the same ticket number is looked up only
                        // as a fallback for issue date and PCC; book may be null here.
                        GdsTicketTiny tt = null;
                        if (book != null)
                        {
                            GdsTicketTiny[] tickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
                            tt = tickets?.FirstOrDefault(x => x.TicketNo == tkt.TicketNo);
                        }

                        switch (DateTimeZoneType)
                        {
                            case DateTimeZoneTypeEnum.Utc:
                                // The ticket's own IssuedDate wins, then the booking record's
                                // date, then MaxValue as the unknown marker.
                                factDateTime = tkt.IssuedDate ?? tt?.Issued ?? DateTime.MaxValue;
                                break;

                            case DateTimeZoneTypeEnum.Local:
                                Place issueCity = null;
                                if (!string.IsNullOrWhiteSpace(tkt.PointOfIssue))
                                {
                                    issueCity = await Place.FindOrCreatePlaceByIataCodeAsync(tkt.PointOfIssue, 'C', context, ct)
                                        .ConfigureAwait(false);
                                }

                                if (issueCity == null)
                                {
                                    // GDS type comes from the ticket, else from the session; the
                                    // office's home city then serves as the issuing city, as in
                                    // the booking path.
                                    var issueOffice = await GdsOfficeInfo.GetOfficeInfoAsync(context, tkt.Gds ?? session.GDSType, tkt.PCC ?? tt?.PCC, false, ct)
                                        .ConfigureAwait(false);
                                    issueCity = issueOffice != null
                                        ? await issueOffice.HomeCityAsync(context, ct).ConfigureAwait(false)
                                        : null;
                                }

                                if (issueCity == null)
                                {
                                    History.HistoryItemFactTimeConditionNoPlace.Record(context, tkt.Gds ?? session.GDSType, this, tkt.PCC ?? tt?.PCC);
                                    return False;
                                }

                                factDateTime = issueCity.UtcToLocalTime(context, tkt.IssuedDate ?? tt?.Issued ?? DateTime.MaxValue);
                                now = issueCity.UtcToLocalTime(context, DateTime.UtcNow);
                                break;

                            case DateTimeZoneTypeEnum.Backoffice:
                                factDateTime = (tkt.IssuedDate ?? tt?.Issued ?? DateTime.MaxValue).ToBackOfficeTime();
                                now = DateTimeHelper.BackOfficeNow;
                                break;
                        }
                    }
                    break;
                case FactTypeEnum.BookingDeparture:
                    {
                        // Original departure for a ticket is its first coupon in coupon order, not
                        // the earliest by time.
                        var cpn = tkt.Coupons.First();
                        switch (DateTimeZoneType)
                        {
                            case DateTimeZoneTypeEnum.Local:
                                // A coupon without a departure time gives MaxValue, which
                                // CheckFactTime treats as unknown.
                                factDateTime = cpn.DepartureDateTime ?? DateTime.MaxValue;
                                var depPlace = await cpn.GetDeparturePlaceAsync(context, ct).ConfigureAwait(false);
                                now = depPlace.UtcToLocalTime(context, DateTime.UtcNow);
                                break;
                            case DateTimeZoneTypeEnum.Backoffice:
                                factDateTime = cpn.GetDepartureDateTimeUtc(context).ToBackOfficeTime();
                                now = DateTimeHelper.BackOfficeNow;
                                break;
                            case DateTimeZoneTypeEnum.Utc:
                                factDateTime = cpn.GetDepartureDateTimeUtc(context);
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }
                    break;
                case FactTypeEnum.FirstScheduleChange:
                    {
                        if (book == null)
                            return False;

                        // Schedule changes for this ticket are prepared from the booking by
                        // ScheduleChangeConditionEx, which also reports whether snapshot data was
                        // used.
                        var changes = ScheduleChangeConditionEx.PrepareScheduleChangesForTicket(tkt, book, context, null, TakeAllScheduleChanges, out var isSnapshotData);
                        History.HistoryItemFactTimeConditionScheduleChanges.Record(context, this, changes, isSnapshotData);
                        if (changes == null || changes.Length < 1)
                            return False;

                        // Same choice as the booking path: among changes whose new departure is
                        // still ahead, the one with the earliest minimum departure.
                        var fr = changes
                            .Where(x => x.GetNewDepartureTimeUtc(context) > DateTime.UtcNow)
                            .OrderBy(x => x.GetMinDepartureTimeUtc(context))
                            .FirstOrDefault();
                        if (fr == null)
                            return False;

                        switch (DateTimeZoneType)
                        {
                            case DateTimeZoneTypeEnum.Local:
                                Place depPlace;
                                if (fr.GetMinDepartureTimeUtc(context) == fr.GetNewDepartureTimeUtc(context))
                                {
                                    factDateTime = fr.NewDepartureTime ?? DateTime.MaxValue;
                                    depPlace = ObjectFabric.GetObject<Place>(Place.ConstructId(fr.NewDepartureCode ?? fr.DepartureCode, 'A'), context, throwOnError: false);
                                    now = depPlace?.UtcToLocalTime(context, DateTime.UtcNow) ?? now;
                                }
                                else
                                {
                                    factDateTime = fr.OldDepartureTime ?? DateTime.MaxValue;
                                    depPlace = ObjectFabric.GetObject<Place>(Place.ConstructId(fr.OldDepartureCode ?? fr.DepartureCode, 'A'), context, throwOnError: false);
                                }
                                if (depPlace != null)
                                {
                                    now = depPlace.UtcToLocalTime(context, DateTime.UtcNow);
                                }
                                break;
                            case DateTimeZoneTypeEnum.Backoffice:
                                factDateTime = fr.GetMinDepartureTimeUtc(context).ToBackOfficeTime();
                                now = DateTimeHelper.BackOfficeNow;
                                break;
                            case DateTimeZoneTypeEnum.Utc:
                                factDateTime = fr.GetMinDepartureTimeUtc(context);
                                break;
                        }
                    }
                    break;
                case FactTypeEnum.NextSegmentDeparture:
                    {
                        // Next departure is the first non-ARNK coupon, in coupon order, whose UTC
                        // departure is after now, which at this point still holds DateTime.UtcNow.
                        var fr = tkt.Coupons.FirstOrDefault(x => !x.IsArunk && x.GetDepartureDateTimeUtc(context) > now);
                        if (fr == null)
                        {
                            History.HistoryItemFactTimeConditionNoSegments.Record(context, this);
                            return False;
                        }
                        switch (DateTimeZoneType)
                        {
                            case DateTimeZoneTypeEnum.Local:
                                factDateTime = fr.DepartureDateTime ?? DateTime.MaxValue;
                                now = fr.GetDeparturePlace(context).UtcToLocalTime(context, DateTime.UtcNow);
                                break;
                            case DateTimeZoneTypeEnum.Backoffice:
                                factDateTime = fr.GetDepartureDateTimeUtc(context).ToBackOfficeTime();
                                now = DateTimeHelper.BackOfficeNow;
                                break;
                            case DateTimeZoneTypeEnum.Utc:
                                factDateTime = fr.GetDepartureDateTimeUtc(context);
                                break;
                        }
                    }
                    break;
                case FactTypeEnum.FirstNonHkSegment:
                    {
                        // Segment statuses come from the booking, so without one there is nothing
                        // to inspect.
                        if (book == null)
                            return False;

                        var realFlightSegments = GetRealFlightSegments();
                        if ((realFlightSegments?.Length ?? 0) == 0)
                        {
                            History.HistoryItemFactTimeConditionNoSegments.Record(context, this);
                            return False;
                        }

                        var nonHksegments = realFlightSegments.OrderBy(x => x.GetDepartureDateTimeUtc(context))
                            .Where(x => x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow)
                            .Where(x => !new[] { "HK", "RR" }.Contains(x.Status))
                            .ToArray();

                        if (!nonHksegments.Any())
                            return False;

                        switch (DateTimeZoneType)
                        {
                            case DateTimeZoneTypeEnum.Local:
                                factDateTime = nonHksegments.First().DepartureDateTime;
                                now = nonHksegments.First().GetDeparturePlace(context).UtcToLocalTime(context, DateTime.UtcNow);
                                break;
                            case DateTimeZoneTypeEnum.Backoffice:
                                factDateTime = nonHksegments.First().GetDepartureDateTimeUtc(context).ToBackOfficeTime();
                                now = DateTimeHelper.BackOfficeNow;
                                break;
                            case DateTimeZoneTypeEnum.Utc:
                                factDateTime = nonHksegments.First().GetDepartureDateTimeUtc(context);
                                break;
                        }
                    }
                    break;
                case FactTypeEnum.ReturnTravel:
                    {
                        // The return point is computed from the ticket's coupons; the first coupon
                        // leaving that place at or after the return local time is the event.
                        var routeDescriptor = await RouteDescriptor.CalculateAsync(context, tkt.Coupons, ct, true).ConfigureAwait(false);
                        string returnPlaceCode = routeDescriptor.ReturnFromCode;
                        DateTime? returnLocalTime = routeDescriptor.ReturnLocalTime;

                        var fr = tkt.Coupons.FirstOrDefault(x => x.DepartureCode == returnPlaceCode && x.DepartureDateTime >= returnLocalTime);
                        if (fr == null)
                            return False;

                        switch (DateTimeZoneType)
                        {
                            case DateTimeZoneTypeEnum.Local:
                                factDateTime = fr.DepartureDateTime ?? DateTime.MaxValue;
                                var depPlace = await fr.GetDeparturePlaceAsync(context, ct).ConfigureAwait(false);
                                now = depPlace.UtcToLocalTime(context, DateTime.UtcNow);
                                break;
                            case DateTimeZoneTypeEnum.Backoffice:
                                factDateTime = fr.GetDepartureDateTimeUtc(context).ToBackOfficeTime();
                                now = DateTimeHelper.BackOfficeNow;
                                break;
                            case DateTimeZoneTypeEnum.Utc:
                                factDateTime = fr.GetDepartureDateTimeUtc(context);
                                break;
                        }
                    }
                    break;
                case FactTypeEnum.Ttl:
                    // TTL belongs to a booking, so the ticket check always fails for it.
                    return False;
            }

            // Same final call as the booking path; the chosen zone has already been applied to
            // both factDateTime and now.
            return CheckFactTime(context, factDateTime, factDateTime2, now, FactType != FactTypeEnum.TravelPeriodOneSegment);
        }

        /// <summary>
        /// Builds a readable title from the configured filters. With no filter set it returns a
        /// fixed text; otherwise it chooses one of three format strings depending on whether a time
        /// of day is set and whether date, month or weekday parts exist alongside it.
        /// </summary>
        public override string DisplayName
        {
            get
            {
                if (StartDate != null || EndDate != null || FromDate != null || ToDate != null || From != null || To != null ||
                    DayOfWeek != 0 || Month != 0 || MonthDayType != 0)
                {
                    var dows = new List<string>();
                    // Collects the names of the set weekday flags; the zero flag is skipped
                    // because (x & 0) == 0 would always match.
                    foreach (DayOfWeekFlagsEnum flag in Enum.GetValues(typeof(DayOfWeekFlagsEnum)))
                    {
                        if (flag == 0)
                            continue;

                        if ((DayOfWeek & flag) == flag)
                            dows.Add(DayOfWeekFlagsEnumHelper.ToHumanString(flag));
                    }

                    // The day list is preceded by a space when nothing else precedes it and by ";
                    // " otherwise.
                    var daysPart = dows.Count == 0 ? null
                        : ((MonthDayType == 0) && (Month == 0) && !From.HasValue && !To.HasValue ? " " : "; ") + string.Join(", ", dows);

                    var mms = new List<string>();
                    foreach (MonthFlagsEnum flag in Enum.GetValues(typeof(MonthFlagsEnum)))
                    {
                        if (flag == 0)
                            continue;

                        if ((Month & flag) == flag)
                            mms.Add(MonthFlagsEnumHelper.ToHumanString(flag));
                    }

                    // Months become " in " followed by their names, or null when none are set.
                    var monthsPart = mms.Count == 0 ? null
                        : " in " + string.Join(", ", mms);

                    // For time-of-day titles, the between fragment is used when both bounds exist,
                    // otherwise a from-only or to-only fragment.
                    if (From != null || To != null)
                    {
                        var between = From != null && To != null;

                        // With date, month or day parts alongside the time, the full format is
                        // used; FromDate/ToDate are shown in preference to the obsolete
                        // StartDate/EndDate.
                        if (daysPart != null || monthsPart != null || MonthDayType != 0 || StartDate != null || EndDate != null || FromDate != null || ToDate != null)
                            return string.Format(
                                I18n.GlobalStrings.ConditionTitle_EventTime_Prefix,
                                // ReSharper disable once HeuristicUnreachableCode
                                FactTypeEnumHelper.ToHumanString(FactType),
                                between ? string.Format(I18n.GlobalStrings.ConditionTitle_CurrentTime_DaytimeBetween, From.Value, To.Value)
                                : From.HasValue ? string.Format(I18n.GlobalStrings.ConditionTitle_CurrentTime_DaytimeFrom, From.Value)
                                : null,
                                !between && To.HasValue ? string.Format(I18n.GlobalStrings.ConditionTitle_CurrentTime_DaytimeTo, To.Value)
                                : null,
                                string.IsNullOrWhiteSpace(monthsPart) ? "" : "; " + monthsPart,
                                MonthDayType == 0 ? "" : (Month != 0 ? "; " : " ") + MonthDayTypeEnumHelper.ToHumanString(MonthDayType).ToLower(),
                                daysPart,
                                FromDate != null ? $" from {FromDate}" : StartDate != null ? $" from {StartDate.Value:yyyy-MM-dd}" : null,
                                ToDate != null ? $" to {ToDate}" : EndDate != null ? string.Format(I18n.GlobalStrings.ConditionTitle_CurrentTime_EndDate, EndDate.Value) : null
                                );

                        // Only a time of day is set: a shorter format with the event type and the
                        // time fragment.
                        return string.Format(
                            I18n.GlobalStrings.ConditionTitle_EventTime_PrefixTimeOnly,
                            FactTypeEnumHelper.ToHumanString(FactType),
                            !between ? From != null ? string.Format(I18n.GlobalStrings.ConditionTitle_CurrentTime_DaytimeFrom, From.Value) : null
                            : string.Format(I18n.GlobalStrings.ConditionTitle_CurrentTime_DaytimeBetween, From.Value, To.Value),
                            !between && To != null ? string.Format(I18n.GlobalStrings.ConditionTitle_CurrentTime_DaytimeTo, To.Value)
                            : null
                            );
                    }

                    // No time of day: the event type with months, month-day filter, weekdays and
                    // date bounds.
                    return string.Format(
                        // ReSharper disable once HeuristicUnreachableCode
                        I18n.GlobalStrings.ConditionTitle_EventTime_PrefixNoTime,
                        FactTypeEnumHelper.ToHumanString(FactType),
                        monthsPart,
                        MonthDayType == 0 ? "" : (Month != 0 ? "; " : "") + MonthDayTypeEnumHelper.ToHumanString(MonthDayType),
                        daysPart,
                        FromDate != null ? $" from {FromDate}" : StartDate != null ? string.Format(I18n.GlobalStrings.ConditionTitle_CurrentTime_StartDate, StartDate.Value) : null,
                        ToDate != null ? $" to {ToDate}" : EndDate != null ? string.Format(I18n.GlobalStrings.ConditionTitle_CurrentTime_EndDate, EndDate.Value) : null
                        );
                }
                // Fallback title when no filter at all is configured.
                return "Event time (reservation)";
            }
        }

        /// <summary>
        /// Fixed help text listing the event types the condition can measure.
        /// </summary>
        public override string Description
        {
            get
            {
                return "Allows to check if event related to PNR, such as:\n" +
                       "* Original departure\n" +
                       "* First coming flight segment\n" +
                       "* First coming schedule change\n" +
                       "* First coming non-HK segment\n" +
                       "* Return travel\n" +
                       "* Ticketing Time Limit\n" +
                       "* Last reservation ticket was issued\n" +
                       "* Travel period for all of the segment\n" +
                       "* Travel period for one of the segments\n" +
                       "is within the specified period.";
            }
        }

        /// <summary>
        /// Applies each configured filter and returns False at the first failure, True if all pass.
        /// With fullInclude false (one-segment mode) the StartDate/EndDate and time-of-day filters
        /// are skipped and FromDate/ToDate reject only when both moments lie outside on the same
        /// side. Month, month-day, Today/Tomorrow and weekday filters test both moments in either
        /// mode.
        /// </summary>
        private ConditionResultEx CheckFactTime(DataContext context, DateTime factDateTime, DateTime? factDateTime2, DateTime now, bool fullInclude)
        {
            // MaxValue and MinValue are the markers the callers use for missing dates; a null
            // factDateTime2 compares unequal to both, so it does not trigger this.
            if (factDateTime == DateTime.MaxValue || factDateTime == DateTime.MinValue ||
                factDateTime2 == DateTime.MaxValue || factDateTime2 == DateTime.MinValue)
            {
                History.HistoryItemFactTimeConditionUnknown.Record(context, this);
                return False;
            }

            // The resolved moments are recorded before filtering, so the history shows what was
            // tested even when a later filter fails.
            History.HistoryItemFactTimeConditionFactDate.Record(context, this, factDateTime, factDateTime2);

            // Both boundaries readable: they are compared with each other to tell a normal range
            // from a wrapped one, then with the event's calendar date through WeakDate.CompareTo,
            // where a positive result means the boundary lies after the date.
            if ((FromDate?.IsValid == true) && ToDate?.IsValid == true)
            {
                // FromDate after ToDate is a wrapped range whose excluded zone is the gap after
                // ToDate and before FromDate; full inclusion fails if either moment lies in that
                // gap.
                if (FromDate > ToDate)
                {
                    //  враз-снаружи // полное-[FromDate-ToDate]-если-[departureDate-departureDate2, departureDate-departureDate2]
                    if (fullInclude && FromDate.CompareTo(factDateTime.Date) > 0 && ToDate.CompareTo(factDateTime.Date) < 0)
                        return False;
                    if (fullInclude && (factDateTime2 != null && FromDate.CompareTo(factDateTime2.Value.Date) > 0 && ToDate.CompareTo(factDateTime2.Value.Date) < 0))
                        return False;

                    //  враз-внутри // не-полное-[FromDate-ToDate]-если-[departureDate, departureDate2]-одной-из-границ-диапазона 
                    if (!fullInclude && (FromDate.CompareTo(factDateTime.Date) > 0)
                        && !(factDateTime2 != null && FromDate.CompareTo(factDateTime2.Value.Date) <= 0)
                        && (ToDate.CompareTo(factDateTime.Date) < 0 && (factDateTime2 == null || ToDate.CompareTo(factDateTime2.Value.Date) < 0)))
                        return False;
                }
                else
                {
                    //  зич-снаружи // полное-[FromDate-ToDate]-если-[departureDate-departureDate2, departureDate-departureDate2]
                    if (fullInclude && FromDate.CompareTo(factDateTime.Date) > 0)
                        return False;
                    if (fullInclude && (factDateTime2 != null && FromDate.CompareTo(factDateTime2.Value.Date) > 0))
                        return False;

                    // зич-снаружи // полное-[FromDate-ToDate]-если-[departureDate-departureDate2, departureDate-departureDate2]
                    if (fullInclude && ToDate.CompareTo(factDateTime.Date) < 0)
                        return False;
                    if (fullInclude && (factDateTime2 != null && ToDate.CompareTo(factDateTime2.Value.Date) < 0))
                        return False;

                    // зич-внутри // не-полное-[FromDate-ToDate]-если-[departureDate, departureDate2]-одной-из-границ-диапазона 
                    if (!fullInclude
                        && ((FromDate.CompareTo(factDateTime.Date) > 0 && (factDateTime2 == null || FromDate.CompareTo(factDateTime2.Value.Date) > 0))
                            || (ToDate.CompareTo(factDateTime.Date) < 0 && (factDateTime2 == null || ToDate.CompareTo(factDateTime2.Value.Date) < 0))))
                        return False;
                }
            }
            else
            {
                // Not both boundaries readable: a lower bound with a year is applied, otherwise an
                // upper bound with a year; year-less lone boundaries are not applied here, which
                // OnCheckAsync reports.
                if ((FromDate?.IsValid == true) && FromDate.Year.HasValue)
                {
                    if (fullInclude && factDateTime.Date < FromDate.GetDate(true))
                        return False;

                    // A null factDateTime2 makes the lifted comparison false, so only a present
                    // second moment is tested.
                    if (fullInclude && factDateTime2?.Date < FromDate.GetDate(true))
                        return False;


                    // One-segment mode fails only when both moments precede the bound; the
                    // travel-period branches always set factDateTime2, so the second comparison is
                    // a real one here.
                    if (!fullInclude && factDateTime.Date < FromDate.GetDate(true) && factDateTime2?.Date < FromDate.GetDate(true))
                        return False;
                }
                else if ((ToDate?.IsValid == true) && ToDate.Year.HasValue)
                {
                    if (fullInclude && factDateTime.Date > ToDate.GetDate(false))
                        return False;

                    if (fullInclude && factDateTime2?.Date > ToDate.GetDate(false))
                        return False;


                    if (!fullInclude && factDateTime.Date > ToDate.GetDate(false) && factDateTime2?.Date > ToDate.GetDate(false))
                        return False;
                }
            }

            // Obsolete StartDate/EndDate filter, applied only when fullInclude is true; EndDate
            // covers its whole day because moments are compared with EndDate plus one day. With
            // EndDate on the 20th at 00:00, a departure on the 20th at 23:30 passes and one on the
            // 21st at 00:00 fails.
            if (StartDate != null || EndDate != null)
            {
                if (fullInclude && StartDate != null && EndDate == null && (factDateTime < StartDate.Value || factDateTime2 < StartDate.Value))
                    return False;
                if (fullInclude && StartDate == null && EndDate != null && (factDateTime >= EndDate.Value.AddDays(1) || factDateTime2 >= EndDate.Value.AddDays(1)))
                    return False;

                // StartDate later than the day after EndDate is a wrapped range; a moment fails
                // when it lies strictly between the end of EndDate's day and StartDate.
                if (fullInclude && StartDate != null && EndDate != null && StartDate.Value > EndDate.Value.AddDays(1)
                    && (factDateTime < StartDate.Value && factDateTime > EndDate.Value.AddDays(1)
                        || factDateTime2 < StartDate.Value && factDateTime2 > EndDate.Value.AddDays(1)))
                    return False;

                // Normal legacy range: each moment must fall in [StartDate, EndDate + 1 day).
                if (fullInclude && StartDate != null && EndDate != null && StartDate.Value <= EndDate.Value.AddDays(1)
                    && (factDateTime < StartDate.Value || factDateTime >= EndDate.Value.AddDays(1)
                        || factDateTime2 < StartDate.Value || factDateTime2 >= EndDate.Value.AddDays(1)))
                    return False;
            }

            // Month filter: month number m becomes bit 2^(m-1) and is tested against the Month
            // flags, e.g. March gives 4 and November 1024; January stays 1, which equals 2^0. Both
            // moments must fall in a selected month.
            if (Month != 0)
            {
                var fm = factDateTime.Month < 2 ? factDateTime.Month : Convert.ToInt32(Math.Pow(2, factDateTime.Month - 1));
                if (((int)Month & fm) == 0)
                    return False;
                if (factDateTime2 != null)
                {
                    var fm2 = factDateTime2.Value.Month < 2 ? factDateTime2.Value.Month : Convert.ToInt32(Math.Pow(2, factDateTime2.Value.Month - 1));
                    if (((int)Month & fm2) == 0)
                        return False;
                }

            }

            // Last day of month uses DaysInMonth, so February resolves to the 28th or 29th by
            // year; both moments must be last days.
            if (MonthDayType == MonthDayTypeEnum.LastDayOfMonth
                && (factDateTime.Day != DateTime.DaysInMonth(factDateTime.Year, factDateTime.Month)
                    || factDateTime2 != null && factDateTime2.Value.Day != DateTime.DaysInMonth(factDateTime2.Value.Year, factDateTime2.Value.Month)))
                return False;

            // First day of month requires day 1 for the event and for the second moment when
            // present.
            if (MonthDayType == MonthDayTypeEnum.FirstDayOfMonth && (factDateTime.Day != 1 || factDateTime2 != null && factDateTime2.Value.Day != 1))
                return False;

            // Tomorrow is the calendar day after now's date in the chosen zone: with now at 23:30
            // on the 10th, an event passes from 00:00 on the 11th up to but not including 00:00 on
            // the 12th; a second moment must fall in the same window.
            if (MonthDayType == MonthDayTypeEnum.Tomorrow
                && (factDateTime < now.AddDays(1).Date
                    || factDateTime >= now.AddDays(2).Date
                    || factDateTime2 != null && !(factDateTime2 >= now.AddDays(1).Date && factDateTime2 < now.AddDays(2).Date)))
            {
                return False;
            }

            // Today accepts moments from now's midnight up to the next midnight, for both moments;
            // because now was set in the event's zone, that midnight is the local, back office or
            // UTC one accordingly.
            if ((MonthDayType == MonthDayTypeEnum.Today)
                && !(factDateTime >= now.Date
                    && factDateTime < now.AddDays(1).Date
                    && !(factDateTime2 != null && !(factDateTime2 >= now.Date && factDateTime2 < now.AddDays(1).Date))))
            {
                return False;
            }

            // Time-of-day filter on TimeOfDay, applied only with fullInclude; To is inclusive to
            // the minute because times are compared with To plus one minute.
            if (From != null || To != null)
            {
                var time = factDateTime.TimeOfDay;
                if (fullInclude && From != null && To == null && time < From.Value)
                    return False;
                // From being null here implies To is set, because the enclosing check needs one of
                // them.
                if (fullInclude && From == null && time >= To.Value.Add(new TimeSpan(0, 1, 0)))
                    return False;
                // From after To is an overnight window: with From 22:00 and To 02:00, 23:30 and
                // 02:00:30 pass while 02:01 and 21:59 fail.
                if (fullInclude && From != null && To != null && From > To
                    && (time < From.Value && time >= To.Value.Add(new TimeSpan(0, 1, 0))))
                    return False;
                // Normal window, e.g. From 09:00 To 17:00: 17:00:59 still passes, while 17:01 and
                // 08:59 fail.
                if (fullInclude && From != null && To != null && From <= To && (time < From.Value || time >= To.Value.Add(new TimeSpan(0, 1, 0))))
                    return False;
                // The same four rules are repeated for the second moment.
                if (factDateTime2 != null)
                {
                    time = factDateTime2.Value.TimeOfDay;
                    if (fullInclude && From != null && To == null && time < From.Value)
                        return False;
                    if (fullInclude && From == null && time >= To.Value.Add(new TimeSpan(0, 1, 0)))
                        return False;
                    if (fullInclude && From != null && To != null && From > To
                        && (time < From.Value && time >= To.Value.Add(new TimeSpan(0, 1, 0))))
                        return False;
                    if (fullInclude && From != null && To != null && From <= To && (time < From.Value || time >= To.Value.Add(new TimeSpan(0, 1, 0))))
                        return False;
                }
            }

            // Weekday flags use bit 1 for Sunday through 64 for Saturday. The first selected day
            // that both moments fall on returns True at once, which ends the method early only
            // because this is the last filter. Without a match the condition fails, so a travel
            // period whose ends fall on different weekdays fails whatever flags are set.
            if (DayOfWeek != 0)
            {
                if ((((int)DayOfWeek & 1) == 1) && factDateTime.DayOfWeek == System.DayOfWeek.Sunday
                    && (factDateTime2 == null || factDateTime2.Value.DayOfWeek == System.DayOfWeek.Sunday))
                    return True;
                if ((((int)DayOfWeek & 2) == 2) && factDateTime.DayOfWeek == System.DayOfWeek.Monday
                    && (factDateTime2 == null || factDateTime2.Value.DayOfWeek == System.DayOfWeek.Monday))
                    return True;
                if ((((int)DayOfWeek & 4) == 4) && factDateTime.DayOfWeek == System.DayOfWeek.Tuesday
                    && (factDateTime2 == null || factDateTime2.Value.DayOfWeek == System.DayOfWeek.Tuesday))
                    return True;
                if ((((int)DayOfWeek & 8) == 8) && factDateTime.DayOfWeek == System.DayOfWeek.Wednesday
                    && (factDateTime2 == null || factDateTime2.Value.DayOfWeek == System.DayOfWeek.Wednesday))
                    return True;
                if ((((int)DayOfWeek & 16) == 16) && factDateTime.DayOfWeek == System.DayOfWeek.Thursday
                    && (factDateTime2 == null || factDateTime2.Value.DayOfWeek == System.DayOfWeek.Thursday))
                    return True;
                if ((((int)DayOfWeek & 32) == 32) && factDateTime.DayOfWeek == System.DayOfWeek.Friday
                    && (factDateTime2 == null || factDateTime2.Value.DayOfWeek == System.DayOfWeek.Friday))
                    return True;
                if ((((int)DayOfWeek & 64) == 64) && factDateTime.DayOfWeek == System.DayOfWeek.Saturday
                    && (factDateTime2 == null || factDateTime2.Value.DayOfWeek == System.DayOfWeek.Saturday))
                    return True;
                return False;
            }

            // Every configured filter passed, or none was configured.
            return True;
        }
    }
}
