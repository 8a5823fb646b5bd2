/*
 * Resolves one event moment for a reservation or a ticket and tests it against configured
 * calendar, month, day-of-month, time-of-day and weekday filters. The moment can be the current
 * time, a departure, a ticket issue, a travel span, a schedule change, a non-HK segment, the
 * return leg or the ticketing time limit. OnCheckAsync validates the settings and collects errors.
 * The booking path (OnIsAcceptAsync) and the ticket path (OnIsAcceptTktAsync) each derive
 * factDateTime, an optional second moment factDateTime2, and a matching "now" in the zone chosen
 * by DateTimeZoneType. Both then hand these to CheckFactTimeAsync, which applies the filters in a
 * fixed order. History items are recorded along the way, either to show which data produced the
 * moment or why none was found. DisplayName builds a readable title from the same properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;
using BelbeRix.Similar;

// ReSharper disable RedundantNameQualifier
// ReSharper disable EqualExpressionComparison

namespace EVDEFEN.Travel.Processor.Conditions
{
    /// <summary>
    /// Registers the condition in the "Time" group. The group and order values decide where it is
    /// listed among the other conditions.
    /// </summary>
    [ConditionGroup(Group = "Time", Order = 6)]
    public class FactTimeCondition : GdsBookingCondition
    {
        /// <summary>
        /// A DayOfWeek of 0 disables the weekday filter. The default Local zone is rejected by
        /// OnCheckAsync when FactType is Ttl, so a new Ttl condition must switch the zone to UTC or
        /// back office before it validates.
        /// </summary>
        public FactTimeCondition()
            : base("Time", false)
        {
            DayOfWeek = 0;
            DateTimeZoneType = DateTimeZoneTypeEnum.Local;
        }

        /// <summary>
        /// Lower calendar bound. The value may omit the year or the month, and it is compared with
        /// the calendar date of each resolved moment in CheckFactTimeAsync.
        /// </summary>
        [Similar] public WeakDate FromDate { get; set; }
        /// <summary>
        /// Upper calendar bound. If it compares before FromDate, CheckFactTimeAsync treats the
        /// range as wrapping, which excludes only the gap between the two bounds.
        /// </summary>
        [Similar] public WeakDate ToDate { get; set; }

        /// <summary>
        /// StartDate and EndDate are still evaluated in CheckFactTimeAsync and shown in
        /// DisplayName. They are compared with the full date and time, and EndDate is extended by
        /// one day so that its whole day counts.
        /// </summary>
        [Similar, Obsolete] public DateTime? StartDate { get; set; }
        [Similar, Obsolete] public DateTime? EndDate { get; set; }

        /// <summary>
        /// Flags of the allowed weekdays. With several flags set, a moment passes when it falls on
        /// any one of them.
        /// </summary>
        [Similar] public DayOfWeekFlagsEnum DayOfWeek { get; set; }
        /// <summary>
        /// Flags of the allowed months, with 0 meaning any month. CheckFactTimeAsync maps month
        /// number m to the bit value 2^(m-1) before testing the mask.
        /// </summary>
        [Similar] public MonthFlagsEnum Month { get; set; }

        /// <summary>
        /// Restricts the moment to the first or last day of its month, or to today or tomorrow
        /// relative to the resolved "now". A value of 0 disables this filter.
        /// </summary>
        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.FactTimeCondition_MonthDayType))]
        [EnumDataType(typeof(MonthDayTypeEnum))]
        [UIHint(nameof(MonthDayTypeEnum))]
        [Similar] public MonthDayTypeEnum MonthDayType { get; set; }

        /// <summary>
        /// Chooses which event OnIsAcceptAsync or OnIsAcceptTktAsync resolves into factDateTime.
        /// Only the travel-period types also fill factDateTime2.
        /// </summary>
        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.FactTimeCondition_FactType))]
        [EnumDataType(typeof(FactTypeEnum))]
        [UIHint(nameof(FactTypeEnum))]
        [Similar] public FactTypeEnum FactType { get; set; }

        /// <summary>
        /// Chooses the clock that both the moment and "now" are expressed in. Today/Tomorrow and
        /// the weekday and time filters are only meaningful when the two share a zone.
        /// </summary>
        [EnumDataType(typeof(DateTimeZoneTypeEnum))]
        [UIHint(nameof(DateTimeZoneTypeEnum))]
        [Similar] public DateTimeZoneTypeEnum DateTimeZoneType { get; set; }

        /// <summary>
        /// Start of the time-of-day window. OnCheckAsync rejects values of 24 hours or more.
        /// </summary>
        [Similar]
        [UIHint("Time")]
        public TimeSpan? From { get; set; }

        /// <summary>
        /// End of the time-of-day window, inclusive to the whole minute: 17:30 admits moments up to
        /// 17:30:59.
        /// </summary>
        [Similar]
        [UIHint("Time")]
        public TimeSpan? To { get; set; }

        /// <summary>
        /// Take all schedule changes, even inactive ones. Used only with <see cref="FactTypeEnum.FirstScheduleChange"/>.
        /// </summary>
        [Similar] public bool TakeAllScheduleChanges { get; set; }

        /// <summary>
        /// Tells the caller that this condition has editable properties.
        /// </summary>
        public override bool HasProperties => true;

        /// <summary>
        /// The base validation runs first. The errors below are only added to Error and nothing is
        /// thrown, so every problem in the settings is reported in one pass.
        /// </summary>
        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            // A period boundary that is set but not valid is reported here. CheckFactTimeAsync
            // then ignores that boundary, because it only uses boundaries whose IsValid is true.
            if (FromDate?.IsValid == false) Error.AddError(@"""Period from"" value is invalid.");
            if (ToDate?.IsValid == false) Error.AddError(@"""Period to"" value is invalid.");

            // With both boundaries valid, they must agree on having a year and then on having a
            // month. Without that agreement, the WeakDate comparisons in CheckFactTimeAsync would
            // mix different levels of precision.
            if (FromDate?.IsValid == true && ToDate?.IsValid == true)
            {
                if (FromDate.Year.HasValue != ToDate.Year.HasValue)
                    Error.AddError(@"Both period boundaries must contain a year, or both must not contain a year. ");
                else if (FromDate.Month.HasValue != ToDate.Month.HasValue)
                    Error.AddError(@"Both period boundaries must contain a month, or both must not contain a month. ");
            }
            else if (FromDate?.IsValid == true && ToDate == null && !FromDate.Year.HasValue)
            {
                Error.AddError(@"When specifying only one boundary of the period, the indication of the year is required. ");
            }
            else if ((FromDate == null && ToDate?.IsValid == true && !ToDate.Year.HasValue))
            {
                Error.AddError(@"When specifying only one boundary of the period, the indication of the year is required. ");
            }

            // TimeOfDay never reaches 24 hours, so a bound of 24:00 or more could never match the
            // way the time window is tested. 1.00:00:00 is rejected, while 23:59:00 is accepted.
            if (From.HasValue && From.Value.TotalHours >= 24) Error.AddError(GlobalStrings.ConditionError_Now_WrongFromInterval);
            if (To.HasValue && To.Value.TotalHours >= 24) Error.AddError(GlobalStrings.ConditionError_Now_WrongToInterval);

            // OnIsAcceptAsync converts the ticketing time limit to back-office time even in Local
            // mode, so Local is not offered as a distinct choice for this event.
            if (FactType == FactTypeEnum.Ttl && DateTimeZoneType == DateTimeZoneTypeEnum.Local) Error.AddError("If Ticket Time Limit Event Type is selected, the Time zone type must be UTC or back office");

            // The flags describe what is being processed. These rules match the ticket path, where
            // Ttl always fails and a missing reservation makes some event types fail.
            if (checkData.Has(SchemeCheckFlagEnum.IsTicket))
            {
                // With no reservation, OnIsAcceptTktAsync has no booking to read the time limit,
                // the segment statuses or the schedule changes from.
                if (!checkData.Has(SchemeCheckFlagEnum.IsBooking))
                {
                    if (FactType == FactTypeEnum.Ttl) Error.AddError(@"Cannot check ""Ticketing Time Limit"" while processing of ticket without reservation.");
                    if (FactType == FactTypeEnum.FirstNonHkSegment) Error.AddError(@"Cannot check ""First coming non-HK segment"" while processing of ticket.");

                    if (FactType == FactTypeEnum.FirstScheduleChange) Error.AddError(@"Cannot check ""First coming schedule change"" while processing of ticket without reservation.");
                }
                else
                {
                    // Even with a reservation present, OnIsAcceptTktAsync returns False for Ttl,
                    // so the setting is reported as an error instead.
                    if (FactType == FactTypeEnum.Ttl) Error.AddError(@"Cannot check ""Ticketing Time Limit"" while processing of ticket.");
                }
            }
        }

        /// <summary>
        /// Booking path. Each case sets factDateTime and, if it needs to, factDateTime2 and "now".
        /// A case returns False early when the event cannot be found, so CheckFactTimeAsync only
        /// ever sees resolved moments.
        /// </summary>
        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession _, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            // Segments from the snapshot are preferred. The fallback to GetAllFlightSegments runs
            // only when the snapshot or its segment list is null; an empty snapshot list is kept,
            // and callers then see zero segments.
            async Task<IFlightSegment[]> GetBookFlightSegments()
            {
                var segments = book.Snapshot?.Segments?.ToArray<IFlightSegment>();

                // The snapshot segments are written to history only when there are some, so an
                // empty snapshot leaves no history entry.
                if (segments?.Length > 0)
                {
                    await
                    HistoryItemFactTimeConditionSnapshotSegments
                        .RecordAsync(context, this, book.Snapshot.Segments, ct)
                        .ConfigureAwait(false);
                }

                if (segments == null) segments = book.GetAllFlightSegments(context, false).ToArray();

                return segments ?? Array.Empty<IFlightSegment>();
            }

            // These are the defaults that a case keeps when it does not overwrite them. In every
            // UTC branch except CurrentTime, "now" stays at the UtcNow read here, which keeps it
            // in the same zone as the UTC moment.
            var factDateTime = DateTimeHelper.BackOfficeNow;
            DateTime? factDateTime2 = null;
            var now = DateTime.UtcNow;

            var factType = FactType;

            switch (factType)
            {
            // Local and back office both use the back-office clock here, because the current time
            // is not tied to any place. The moment and "now" are read separately, so they can
            // differ by a few ticks.
            case FactTypeEnum.CurrentTime:
            {
                switch (DateTimeZoneType)
                {
                case DateTimeZoneTypeEnum.Local:
                    factDateTime = DateTimeHelper.BackOfficeNow;
                    now = DateTimeHelper.BackOfficeNow;
                    break;

                case DateTimeZoneTypeEnum.Backoffice:
                    factDateTime = DateTimeHelper.BackOfficeNow;
                    now = DateTimeHelper.BackOfficeNow;
                    break;

                case DateTimeZoneTypeEnum.Utc:
                    factDateTime = DateTime.UtcNow;
                    now = DateTime.UtcNow;
                    break;
                }
                break;
            }


            // The earliest departure, judged by UTC, so that segments departing from different
            // time zones are ordered correctly.
            case FactTypeEnum.BookingDeparture:
            {
                var bookSegments = await GetBookFlightSegments().ConfigureAwait(false);

                // A missing or empty segment list is written to history before returning False,
                // which keeps the reason visible.
                if ((bookSegments?.Length ?? 0) == 0)
                {
                    await HistoryItemFactTimeConditionNoSegments.RecordAsync(context, this, ct).ConfigureAwait(false);
                    return False;
                }

                // The ?? falls back to the first array element if MinBy yields null. The array is
                // known to be non-empty at this point.
                var firstSegment = bookSegments.MinBy(x => x.GetDepartureDateTimeUtc(context)) ?? bookSegments.First();

                switch (DateTimeZoneType)
                {
                    case DateTimeZoneTypeEnum.Local:
                        // DepartureDateTime is paired with "now" converted to the departure
                        // place's local time, so that Today/Tomorrow and the time window compare
                        // two values on the same local clock.
                        factDateTime = firstSegment.DepartureDateTime;
                        now = firstSegment.GetDeparturePlace(context).UtcToLocalTime(context, DateTime.UtcNow);
                        break;

                    case DateTimeZoneTypeEnum.Backoffice:
                        factDateTime = firstSegment.GetDepartureDateTimeUtc(context).ToBackOfficeTime();
                        now = DateTimeHelper.BackOfficeNow;
                        break;

                    case DateTimeZoneTypeEnum.Utc:
                        factDateTime = firstSegment.GetDepartureDateTimeUtc(context);
                        break;

                    default:
                        // An unknown zone value throws here. Some other cases have no default
                        // branch and simply keep the initial values.
                        throw new ArgumentOutOfRangeException();
                }

                break;
            }

            case FactTypeEnum.LastTicketIssued:
            {
                // Tickets of the reservation are loaded; when there are none, the reason is
                // recorded and the condition fails.
                var ts = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);

                if (!ts.Any())
                {
                    await HistoryItemFactTimeConditionNoTickets.RecordAsync(context, this, ct).ConfigureAwait(false);
                    return False;
                }

                // Only tickets with a known issue date are kept. The date comes from the ticket
                // entry itself or, failing that, from the loaded ticket, and the newest one is
                // taken. If no ticket has a date, tt is null.
                var tt =
                    ts
                    .Where(x => (x.Issued ?? x.GetTicket(context, false)?.IssuedDate).HasValue)
                    .OrderByDescending(x => x.Issued ?? x.GetTicket(context, false)?.IssuedDate ?? DateTime.MinValue)
                    .FirstOrDefault();

                if (tt == null)
                {
                    await HistoryItemFactTimeConditionNoTicketIssueDate.RecordAsync(context, this, ct).ConfigureAwait(false);
                    return False;
                }

                // The full ticket may be null. Every later use goes through ?. and falls back to
                // tt.
                var ticket = tt.GetTicket(context, false);

                switch (DateTimeZoneType)
                {
                    case DateTimeZoneTypeEnum.Utc:
                       // This branch prefers the loaded ticket's IssuedDate, while the Local and
                       // back-office branches take tt.Issued first. DateTime.MaxValue marks the
                       // date as unknown, and CheckFactTimeAsync then fails with an "unknown"
                       // history entry.
                       factDateTime = ticket?.IssuedDate ?? tt.Issued ?? DateTime.MaxValue;
                       break;

                    case DateTimeZoneTypeEnum.Local:
                    {
                        Place issueCity = null;
                        // The issue city comes from the ticket's point-of-issue code. If that
                        // gives no place, the home city of the issuing office is looked up through
                        // the ticket's PCC or the entry's PCC.
                        if (!string.IsNullOrWhiteSpace(ticket?.PointOfIssue))
                        {
                            issueCity = await Place.FindOrCreatePlaceByIataCodeAsync(ticket.PointOfIssue, 'C', context, ct).ConfigureAwait(false);
                        }
                        if (issueCity == null)
                        {
                            var issueOffice = await GdsOfficeInfo.GetOfficeInfoAsync(context, book.GdsType, ticket?.PCC ?? tt.PCC, false, ct).ConfigureAwait(false);

                            issueCity = issueOffice == null ? null : await issueOffice.HomeCityAsync(context, ct).ConfigureAwait(false);
                        }
                        // Without any place the local time cannot be computed, so the GDS and PCC
                        // that were tried are recorded and the condition fails.
                        if (issueCity == null)
                        {
                            await HistoryItemFactTimeConditionNoPlace.RecordAsync(context, book.GdsType, this, ticket?.PCC ?? tt.PCC, ct).ConfigureAwait(false);
                            return False;
                        }
                        // The issue date is passed to UtcToLocalTime, so it is treated as UTC.
                        // "now" is converted to the same city, which keeps both values on that
                        // city's clock.
                        factDateTime = issueCity.UtcToLocalTime(context, tt.Issued ?? ticket?.IssuedDate ?? DateTime.MaxValue);
                        now = issueCity.UtcToLocalTime(context, DateTime.UtcNow);
                        break;
                    }

                    case DateTimeZoneTypeEnum.Backoffice:
                       // This switch has no default branch. An unlisted zone leaves factDateTime
                       // at the back-office now set earlier.
                       factDateTime = (tt.Issued ?? ticket?.IssuedDate ?? DateTime.MaxValue).ToBackOfficeTime();
                       now = DateTimeHelper.BackOfficeNow;
                       break;
                }
                break;
            }

            // Both travel-period types take the earliest and the latest departure. TravelPeriod
            // later requires both moments to pass, while TravelPeriodOneSegment (fullInclude
            // false) only fails the calendar range when both moments fall outside it.
            case FactTypeEnum.TravelPeriod:
            case FactTypeEnum.TravelPeriodOneSegment:
            {
                var fSegments = await GetBookFlightSegments().ConfigureAwait(false);

                if ((fSegments?.Length ?? 0) == 0)
                {
                    await HistoryItemFactTimeConditionNoSegments.RecordAsync(context, this, ct).ConfigureAwait(false);
                    return False;
                }

                // The first and last segments are chosen by UTC departure, so the order of the
                // array does not matter.
                var first =
                   fSegments.MinBy(x => x.GetDepartureDateTimeUtc(context))
                ?? fSegments.First();

                var last =
                   fSegments.MaxBy(x => x.GetDepartureDateTimeUtc(context))
                ?? fSegments.Last();

                switch (DateTimeZoneType)
                {
                case DateTimeZoneTypeEnum.Local:
                    factDateTime = first.DepartureDateTime;
                    factDateTime2 = last.DepartureDateTime;

                    // In Local mode "now" follows the first segment's departure place, even though
                    // factDateTime2 is the last segment's local time, which may be in another
                    // zone.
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
                break;
            }

            // Picks the earliest segment that has not yet departed.
            case FactTypeEnum.NextSegmentDeparture:
            {
                var fSegments = await GetBookFlightSegments().ConfigureAwait(false);

                if ((fSegments?.Length ?? 0) == 0)
                {
                    await HistoryItemFactTimeConditionNoSegments.RecordAsync(context, this, ct).ConfigureAwait(false);
                    return False;
                }

                // Future is measured against the live UTC clock, whatever zone was selected.
                // Ordering by UTC departure makes First() below the next departure.
                var nextSegments =
                    fSegments
                    .OrderBy(x => x.GetDepartureDateTimeUtc(context))
                    .Where(x => x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow)
                    .ToArray();

                // When every segment has already departed, the condition fails without a history
                // entry, unlike the no-segments case above.
                if (!nextSegments.Any()) return False;

                switch (DateTimeZoneType)
                {
                case DateTimeZoneTypeEnum.Local:
                    factDateTime = nextSegments.First().DepartureDateTime;
                    now = nextSegments.First().GetDeparturePlace(context).UtcToLocalTime(context, DateTime.UtcNow);

                    break;

                case DateTimeZoneTypeEnum.Backoffice:
                    factDateTime = nextSegments.First().GetDepartureDateTimeUtc(context).ToBackOfficeTime();

                    now = DateTimeHelper.BackOfficeNow;
                    break;

                case DateTimeZoneTypeEnum.Utc:
                    factDateTime = nextSegments.First().GetDepartureDateTimeUtc(context);
                    break;
                }
                break;
            }

            // Schedule changes are taken from the snapshot when it has them; inactive changes are
            // dropped unless TakeAllScheduleChanges is set. isSnapshotData records which source
            // was used.
            case FactTypeEnum.FirstScheduleChange:
            {
                var changes = book.Snapshot?.ScheduleChanges?.Where(x => TakeAllScheduleChanges || x.IsActive).ToArray();
                var isSnapshotData = changes != null;

                // The fallback receives !TakeAllScheduleChanges, so it applies the same
                // active-only choice as the snapshot filter above.
                if (changes == null) changes = book.GetScheduleChangesEx(context, !TakeAllScheduleChanges, false, false);

                // History is written before the empty check, so an empty list of changes is also
                // logged.
                await
                HistoryItemFactTimeConditionScheduleChanges
                    .RecordAsync(context, this, changes, isSnapshotData, ct)
                    .ConfigureAwait(false);

                if (changes == null || changes.Length < 1) return False;

                // Only changes whose new departure is still in the future are kept, and the one
                // with the earliest GetMinDepartureTimeUtc is chosen.
                var sc =
                    changes
                    .Where(x => x.GetNewDepartureTimeUtc(context) > DateTime.UtcNow)
                    .OrderBy(x => x.GetMinDepartureTimeUtc(context))
                    .FirstOrDefault();

                if (sc == null) return False;

                switch (DateTimeZoneType)
                {
                case DateTimeZoneTypeEnum.Local:
                    Place depPlace;
                    // When the minimum UTC time equals the new one, the new local time and new
                    // departure code are used, otherwise the old ones. Either code falls back to
                    // DepartureCode when it is null.
                    if (sc.GetMinDepartureTimeUtc(context) == sc.GetNewDepartureTimeUtc(context))
                    {
                        factDateTime = sc.NewDepartureTime ?? DateTime.MaxValue;
                        // The place is fetched by an ID built from the code with type 'A'. When no
                        // place is found, "now" keeps its initial value.
                        depPlace = ObjectFabric.GetObject<Place>(Place.ConstructId((sc.NewDepartureCode ?? sc.DepartureCode), 'A'), context, false, false, false, null);
                    }
                    else
                    {
                        factDateTime = sc.OldDepartureTime ?? DateTime.MaxValue;
                        depPlace = ObjectFabric.GetObject<Place>(Place.ConstructId((sc.OldDepartureCode ?? sc.DepartureCode), 'A'), context, false, false, false, null);
                    }

                    if (depPlace != null)
                    {
                        now = depPlace.UtcToLocalTime(context, DateTime.UtcNow);
                    }
                    break;

                case DateTimeZoneTypeEnum.Backoffice:
                    // The same minimum UTC time drives the back-office and UTC branches, so those
                    // two modes pick the same instant as the Local branch.
                    factDateTime = sc.GetMinDepartureTimeUtc(context).ToBackOfficeTime();
                    now = DateTimeHelper.BackOfficeNow;
                    break;

                case DateTimeZoneTypeEnum.Utc:
                    factDateTime = sc.GetMinDepartureTimeUtc(context);
                    break;
                }

                break;
            }

            // Finds the next segment whose status is neither "HK" nor "RR".
            case FactTypeEnum.FirstNonHkSegment:
            {
               var realFlightSegments = await GetBookFlightSegments().ConfigureAwait(false);

                if ((realFlightSegments?.Length ?? 0) == 0)
                {
                    await HistoryItemFactTimeConditionNoSegments.RecordAsync(context, this, ct).ConfigureAwait(false);
                    return False;
                }

                // Segments are ordered by UTC departure and limited to future ones, so First()
                // below is the nearest upcoming segment that has another status.
                var nonHksegments =
                    realFlightSegments
                    .OrderBy(x => x.GetDepartureDateTimeUtc(context))
                    .Where(x => x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow)
                    .Where(x => !(new[] { "HK", "RR" }).Contains(x.Status))
                    .ToArray();

                // If every future segment is HK or RR, or none is in the future, the condition
                // fails without a history entry.
                if (!nonHksegments.Any()) return False;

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

                break;
            }

            // Finds the first segment of the return leg.
            case FactTypeEnum.ReturnTravel:
            {
                var fSegments = await GetBookFlightSegments().ConfigureAwait(false);

                if ((fSegments?.Length ?? 0) == 0)
                {
                    await HistoryItemFactTimeConditionNoSegments.RecordAsync(context, this, ct).ConfigureAwait(false);
                    return False;
                }

                // The reservation's own return data is used first. The snapshot's route descriptor
                // is consulted only when the return code is blank.
                var returnPlaceCode = book.ReturnPlaceCode;
                var returnLocalTime = book.ReturnLocalTime;

                if (string.IsNullOrWhiteSpace(returnPlaceCode) && book.Snapshot != null)
                {
                    var routeDescriptor = await book.Snapshot.GetRouteDescriptorAsync(context, ct).ConfigureAwait(false);

                    returnPlaceCode = routeDescriptor?.ReturnFromCode;
                    returnLocalTime = routeDescriptor?.ReturnLocalTime;
                }

                // Segments are searched in array order, not sorted. If returnLocalTime is null,
                // the lifted >= comparison is false for every segment, so the search yields null
                // and the condition fails.
                var returnSegment = fSegments.FirstOrDefault(x => x.DepartureCode == returnPlaceCode && x.DepartureDateTime >= returnLocalTime);

                if (returnSegment == null) return False;

                switch (DateTimeZoneType)
                {
                case DateTimeZoneTypeEnum.Local:
                    factDateTime = returnSegment.DepartureDateTime;

                    now = returnSegment.GetDeparturePlace(context).UtcToLocalTime(context, DateTime.UtcNow);
                    break;

                case DateTimeZoneTypeEnum.Backoffice:
                    factDateTime = returnSegment.GetDepartureDateTimeUtc(context).ToBackOfficeTime();
                    now = DateTimeHelper.BackOfficeNow;
                    break;

                case DateTimeZoneTypeEnum.Utc:
                    factDateTime = returnSegment.GetDepartureDateTimeUtc(context);
                    break;
                }

                break;
            }

            // This case has no braces, so ttl is scoped to the whole switch section.
            case FactTypeEnum.Ttl:

                var ttl = book.TicketingTimeLimit;

                // A reservation without a ticketing time limit fails here.
                if (!ttl.HasValue) return False;

                switch (DateTimeZoneType)
                {
                case DateTimeZoneTypeEnum.Local:

                    // Local mode is handled exactly like back office. The limit is passed to
                    // ToBackOfficeTime and used unchanged in UTC mode, so it is treated as UTC.
                    factDateTime = ttl.Value.ToBackOfficeTime();
                    now = DateTimeHelper.BackOfficeNow;
                    break;

                case DateTimeZoneTypeEnum.Backoffice:
                    factDateTime = ttl.Value.ToBackOfficeTime();
                    now = DateTimeHelper.BackOfficeNow;
                    break;

                case DateTimeZoneTypeEnum.Utc:
                    factDateTime = ttl.Value;
                    break;
                }

                break;

            default:
                // An unknown FactType throws instead of evaluating a default moment.
                throw new ArgumentOutOfRangeException();
            }

            // fullInclude is false only for TravelPeriodOneSegment.
            return await CheckFactTimeAsync(context, factDateTime, factDateTime2, now, FactType != FactTypeEnum.TravelPeriodOneSegment, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Ticket path. Here the book may be null, and segments are restricted to those that are
        /// covered by this ticket's coupons.
        /// </summary>
        protected override async Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            // Unlike the booking path, the fallback uses GetRealFlightSegments. Any result is
            // filtered to segments that match at least one coupon through SameSegment.
            async Task<IFlightSegment[]> GetBookFlightSegments()
            {
                // Get REAL flight segments!
                var segments = book?.Snapshot?.Segments?.ToArray<IFlightSegment>();

                if (segments?.Length > 0)
                {
                    // History records the whole snapshot segment list before the coupon filter, so
                    // it may show segments that the ticket does not cover.
                    await HistoryItemFactTimeConditionSnapshotSegments.RecordAsync(context, this, book.Snapshot.Segments, ct).ConfigureAwait(false);
                }

                if (segments == null) segments = book?.GetRealFlightSegments(context, false).ToArray();

                if (segments?.Length > 0)
                {
                    // Example: a booking with four segments and a ticket whose coupons match two
                    // of them leaves two segments here.
                    segments = segments.Where(s => tkt.Coupons.Any(c => c.SameSegment(context, s))).ToArray();
                }

                return segments ?? Array.Empty<IFlightSegment>();
            }

            // These defaults match the booking path. NextSegmentDeparture below relies on "now"
            // still holding this UTC value when it filters coupons.
            var factDateTime = DateTimeHelper.BackOfficeNow;
            DateTime? factDateTime2 = null;
            var now = DateTime.UtcNow;

            var factType = FactType;

            switch (factType)
            {
            // Mirrors the booking path: Local and back office both use the back-office clock.
            case FactTypeEnum.CurrentTime:
            {
                switch (DateTimeZoneType)
                {
                case DateTimeZoneTypeEnum.Local:
                    factDateTime = DateTimeHelper.BackOfficeNow;
                    now = DateTimeHelper.BackOfficeNow;
                    break;

                case DateTimeZoneTypeEnum.Backoffice:
                    factDateTime = DateTimeHelper.BackOfficeNow;
                    now = DateTimeHelper.BackOfficeNow;
                    break;

                case DateTimeZoneTypeEnum.Utc:
                    factDateTime = DateTime.UtcNow;
                    now = DateTime.UtcNow;
                    break;
                }
                break;
            }

            case FactTypeEnum.BookingDeparture:
            {
                // The first coupon in coupon order is taken without sorting. First() throws when
                // the ticket has no coupons.
                var firstCoupon = tkt.Coupons.First();

                switch (DateTimeZoneType)
                {
                    case DateTimeZoneTypeEnum.Local:
                        // A coupon without a departure time becomes DateTime.MaxValue, which
                        // CheckFactTimeAsync treats as unknown.
                        factDateTime = firstCoupon.DepartureDateTime ?? DateTime.MaxValue;

                        now = (await firstCoupon.GetDeparturePlaceAsync(context, ct).ConfigureAwait(false)).UtcToLocalTime(context, DateTime.UtcNow);
                        break;

                    case DateTimeZoneTypeEnum.Backoffice:
                        factDateTime = firstCoupon.GetDepartureDateTimeUtc(context).ToBackOfficeTime();

                        now = DateTimeHelper.BackOfficeNow;
                        break;

                    case DateTimeZoneTypeEnum.Utc:
                        factDateTime = firstCoupon.GetDepartureDateTimeUtc(context);
                        break;

                    default:
                        throw new ArgumentOutOfRangeException();
                }

                break;
            }

            // Here the moment is the issue of this ticket itself. tt is the matching entry in the
            // reservation's ticket list, found by TicketNo, and only supplies a fallback issue
            // date and PCC.
            case FactTypeEnum.LastTicketIssued:
            {
                var ts = book == null ? null : await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
                var tt = ts?.FirstOrDefault(t => t.TicketNo == tkt.TicketNo);

                switch (DateTimeZoneType)
                {
                    case DateTimeZoneTypeEnum.Utc:
                       // The ticket's own IssuedDate wins. MaxValue marks the date as unknown.
                       factDateTime = tkt.IssuedDate ?? tt?.Issued?? DateTime.MaxValue;
                       break;

                    case DateTimeZoneTypeEnum.Local:
                    {
                        Place issueCity = null;
                        if (!string.IsNullOrWhiteSpace(tkt.PointOfIssue))
                        {
                            issueCity = await Place.FindOrCreatePlaceByIataCodeAsync(tkt.PointOfIssue, 'C', context, ct).ConfigureAwait(false);
                        }
                        if (issueCity == null)
                        {
                            // The GDS comes from the ticket, or from the session when the ticket
                            // has none. The PCC comes from the ticket or from the reservation's
                            // entry.
                            var issueOffice = await GdsOfficeInfo.GetOfficeInfoAsync(context, tkt.Gds ?? session.GDSType, tkt.PCC?? tt?.PCC, false, ct).ConfigureAwait(false);

                            issueCity = issueOffice == null ? null : await issueOffice.HomeCityAsync(context, ct).ConfigureAwait(false);
                        }
                        if (issueCity == null)
                        {
                            await HistoryItemFactTimeConditionNoPlace.RecordAsync(context, tkt.Gds ?? session.GDSType, this, tkt.PCC ?? tt?.PCC, ct).ConfigureAwait(false);
                            return False;
                        }
                        // As in the booking path, the issue date is treated as UTC and converted
                        // to the issue city's clock together with "now".
                        factDateTime = issueCity.UtcToLocalTime(context, tkt.IssuedDate ?? tt?.Issued ?? DateTime.MaxValue);
                        now = issueCity.UtcToLocalTime(context, DateTime.UtcNow);
                        break;
                    }

                    case DateTimeZoneTypeEnum.Backoffice:
                       factDateTime = (tkt.IssuedDate ?? tt?.Issued ?? DateTime.MaxValue).ToBackOfficeTime();
                       now = DateTimeHelper.BackOfficeNow;
                       break;
                }

                break;
            }

            // Same span logic as the booking path, but over the segments covered by this ticket.
            case FactTypeEnum.TravelPeriod:
            case FactTypeEnum.TravelPeriodOneSegment:
            {
                var fSegments = await GetBookFlightSegments().ConfigureAwait(false);

                if ((fSegments?.Length ?? 0) == 0)
                {
                    await HistoryItemFactTimeConditionNoSegments.RecordAsync(context, this, ct).ConfigureAwait(false);
                    return False;
                }

                var first =
                   fSegments.MinBy(x => x.GetDepartureDateTimeUtc(context))
                ?? fSegments.First();

                var last =
                   fSegments.MaxBy(x => x.GetDepartureDateTimeUtc(context))
                ?? fSegments.Last();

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

                break;
            }

            case FactTypeEnum.NextSegmentDeparture:
            {
                // "now" still holds DateTime.UtcNow here, so the UTC departure of each coupon is
                // compared with the live UTC clock. ARUNK coupons are skipped, and coupons are
                // scanned in their own order.
                var couponCur = tkt.Coupons.FirstOrDefault(x => !x.IsArunk && x.GetDepartureDateTimeUtc(context) > now);

                if (couponCur == null)
                {
                    await HistoryItemFactTimeConditionNoSegments.RecordAsync(context, this, ct).ConfigureAwait(false);
                    return False;
                }

                switch (DateTimeZoneType)
                {
                case DateTimeZoneTypeEnum.Local:
                    factDateTime = couponCur.DepartureDateTime ?? DateTime.MaxValue;

                    now = couponCur.GetDeparturePlace(context).UtcToLocalTime(context, DateTime.UtcNow);
                    break;

                case DateTimeZoneTypeEnum.Backoffice:
                    factDateTime = couponCur.GetDepartureDateTimeUtc(context).ToBackOfficeTime();

                    now = DateTimeHelper.BackOfficeNow;
                    break;

                case DateTimeZoneTypeEnum.Utc:
                    factDateTime = couponCur.GetDepartureDateTimeUtc(context);
                    break;
                }

                break;
            }

            // Schedule changes come from the reservation, so without one the event cannot be
            // found; OnCheckAsync reports this setting as an error.
            case FactTypeEnum.FirstScheduleChange:
            {
                if (book == null) return False;

                // The helper prepares the changes for this ticket and reports through
                // isSnapshotData whether they came from the snapshot, which is logged below.
                var changes = ScheduleChangeConditionEx.PrepareScheduleChangesForTicket(tkt, book, context, null, TakeAllScheduleChanges, out var isSnapshotData);
                await
                HistoryItemFactTimeConditionScheduleChanges
                    .RecordAsync(context, this, changes, isSnapshotData, ct)
                    .ConfigureAwait(false);

                if (changes == null || changes.Length < 1) return False;

                // Same choice as the booking path: the future change with the earliest minimum
                // departure time.
                var sc =
                    changes
                    .Where(x => x.GetNewDepartureTimeUtc(context) > DateTime.UtcNow)
                    .OrderBy(x => x.GetMinDepartureTimeUtc(context))
                    .FirstOrDefault();

                if (sc == null) return False;

                switch (DateTimeZoneType)
                {
                case DateTimeZoneTypeEnum.Local:
                    Place depPlace;
                    // As in the booking path, the old or new local time and departure code are
                    // chosen according to which one gives the minimum UTC time.
                    if (sc.GetMinDepartureTimeUtc(context) == sc.GetNewDepartureTimeUtc(context))
                    {
                        factDateTime = sc.NewDepartureTime ?? DateTime.MaxValue;
                        depPlace = ObjectFabric.GetObject<Place>(Place.ConstructId((sc.NewDepartureCode ?? sc.DepartureCode), 'A'), context, false, false, false, null);
                    }
                    else
                    {
                        factDateTime = sc.OldDepartureTime ?? DateTime.MaxValue;
                        depPlace = ObjectFabric.GetObject<Place>(Place.ConstructId((sc.OldDepartureCode ?? sc.DepartureCode), 'A'), context, false, false, false, null);
                    }

                    if (depPlace != null)
                    {
                        now = depPlace.UtcToLocalTime(context, DateTime.UtcNow);
                    }
                    break;

                case DateTimeZoneTypeEnum.Backoffice:
                    factDateTime = sc.GetMinDepartureTimeUtc(context).ToBackOfficeTime();
                    now = DateTimeHelper.BackOfficeNow;
                    break;

                case DateTimeZoneTypeEnum.Utc:
                    factDateTime = sc.GetMinDepartureTimeUtc(context);
                    break;
                }

                break;
            }

            case FactTypeEnum.FirstNonHkSegment:
            {
               // Segment statuses come from the reservation, so without one the condition fails.
               if (book == null) return False;

               var realFlightSegments = await GetBookFlightSegments().ConfigureAwait(false);

                if ((realFlightSegments?.Length ?? 0) == 0)
                {
                    await HistoryItemFactTimeConditionNoSegments.RecordAsync(context, this, ct).ConfigureAwait(false);
                    return False;
                }

                var nonHksegments =
                    realFlightSegments
                    .OrderBy(x => x.GetDepartureDateTimeUtc(context))
                    .Where(x => x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow)
                    .Where(x => !(new[] { "HK", "RR" }).Contains(x.Status))
                    .ToArray();

                if (!nonHksegments.Any()) return False;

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

                break;
            }

            case FactTypeEnum.ReturnTravel:
            {
                // The return leg is derived from the ticket's coupons instead of from reservation
                // data.
                var routeDescriptor = await RouteDescriptor.CalculateAsync(context, tkt.Coupons, ct, true).ConfigureAwait(false);

                var returnPlaceCode = routeDescriptor.ReturnFromCode;
                var returnLocalTime = routeDescriptor.ReturnLocalTime;

                // Coupons are searched in their own order. A null ReturnLocalTime or a missing
                // code yields no match, and the condition fails.
                var couponCur = tkt.Coupons.FirstOrDefault(x => x.DepartureCode == returnPlaceCode && x.DepartureDateTime >= returnLocalTime);

                if (couponCur == null) return False;

                switch (DateTimeZoneType)
                {
                case DateTimeZoneTypeEnum.Local:
                    factDateTime = couponCur.DepartureDateTime ?? DateTime.MaxValue;

                    // The departure place is loaded asynchronously here, and "now" is converted to
                    // that place's local time.
                    var couponPlace = await couponCur.GetDeparturePlaceAsync(context, ct).ConfigureAwait(false);
                    now = couponPlace.UtcToLocalTime(context, DateTime.UtcNow);
                    break;

                case DateTimeZoneTypeEnum.Backoffice:
                    factDateTime = couponCur.GetDepartureDateTimeUtc(context).ToBackOfficeTime();
                    now = DateTimeHelper.BackOfficeNow;
                    break;

                case DateTimeZoneTypeEnum.Utc:
                    factDateTime = couponCur.GetDepartureDateTimeUtc(context);
                    break;
                }

                break;
            }

            // Need only reservations
            case FactTypeEnum.Ttl:
                // A ticket carries no ticketing time limit, so Ttl always fails on this path. This
                // switch has no default branch; an unlisted FactType reaches CheckFactTimeAsync
                // with the initial back-office now as the moment.
                return False;
            }

            // As in the booking path, only TravelPeriodOneSegment uses the relaxed fullInclude =
            // false.
            return await CheckFactTimeAsync(context, factDateTime, factDateTime2, now, FactType != FactTypeEnum.TravelPeriodOneSegment, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Applies the filters in order and returns False at the first one that fails. With
        /// fullInclude true, every resolved moment must pass. With fullInclude false, the calendar
        /// range is the only filter relaxed to the either-moment rule, and the StartDate/EndDate
        /// and time-of-day filters are skipped entirely.
        /// </summary>
        private async Task<ConditionResultEx> CheckFactTimeAsync(DataContext context, DateTime factDateTime, DateTime? factDateTime2, DateTime now, bool fullInclude, CancellationToken ct)
        {
            // DateTime.MinValue and MaxValue are the markers the callers use for an unknown time.
            // Such a moment is logged as unknown and never matches.
            if (factDateTime == DateTime.MaxValue || factDateTime == DateTime.MinValue || factDateTime2 == DateTime.MaxValue || factDateTime2 == DateTime.MinValue)
            {
                await
                HistoryItemFactTimeConditionUnknown
                    .RecordAsync(context, this, ct)
                    .ConfigureAwait(false);

                return False;
            }

            // The moments are logged only after the unknown-value check, so history shows the
            // values that were actually compared.
            await
            HistoryItemFactTimeConditionFactDate
                .RecordAsync(context, this, factDateTime, factDateTime2, ct)
                .ConfigureAwait(false);

            // Validate from date
            if (FromDate?.IsValid == true && ToDate?.IsValid == true)
            {
                // From comparing after To means a wrapping range, for example a yearless range
                // that crosses the turn of the year. Here a day fails only when From compares
                // after it and To compares before it, so it lies in the excluded gap.
                if (FromDate > ToDate)
                {
                    if (fullInclude && FromDate.CompareTo(factDateTime.Date) > 0 && ToDate.CompareTo(factDateTime.Date) < 0) return False;
                    if (fullInclude && factDateTime2.HasValue && FromDate.CompareTo(factDateTime2.Value.Date) > 0 && ToDate.CompareTo(factDateTime2.Value.Date) < 0) return False;

                    // In relaxed mode the range fails only if both moments lie in the gap. When
                    // factDateTime2 is null, only factDateTime counts.
                    if (!fullInclude)
                    {
                        if (FromDate.CompareTo(factDateTime.Date) > 0 && (!factDateTime2.HasValue || FromDate.CompareTo(factDateTime2.Value.Date) > 0) &&
                            (ToDate.CompareTo(factDateTime.Date) < 0 && (!factDateTime2.HasValue || ToDate.CompareTo(factDateTime2.Value.Date) < 0))) return False;
                    }
                }
                else
                {
                    // For a normal range, every moment's date must fall between the two bounds,
                    // inclusive.
                    if (fullInclude && FromDate.CompareTo(factDateTime.Date) > 0) return False;
                    if (fullInclude && factDateTime2.HasValue && FromDate.CompareTo(factDateTime2.Value.Date) > 0) return False;
                    if (fullInclude && ToDate.CompareTo(factDateTime.Date) < 0) return False;
                    if (fullInclude && factDateTime2.HasValue && ToDate.CompareTo(factDateTime2.Value.Date) < 0) return False;

                    if (!fullInclude)
                    {
                        // In relaxed mode the condition fails only if both moments are before
                        // From, or both are after To. A span with one end before From and the
                        // other after To therefore passes.
                        if (FromDate.CompareTo(factDateTime.Date) > 0 && (!factDateTime2.HasValue || FromDate.CompareTo(factDateTime2.Value.Date) > 0) ||
                            (ToDate.CompareTo(factDateTime.Date) < 0 && (!factDateTime2.HasValue || ToDate.CompareTo(factDateTime2.Value.Date) < 0))) return False;
                    }
                }
            }
            else if (FromDate?.IsValid == true && FromDate.Year.HasValue)
            {
                if (fullInclude && factDateTime.Date < FromDate.GetDate(true)) return False;
                if (fullInclude && factDateTime2?.Date < FromDate.GetDate(true)) return False;

                if (!fullInclude)
                {
                    // This relaxed test needs factDateTime2 to be set. The TravelPeriodOneSegment
                    // branches always set it.
                    if (factDateTime.Date < FromDate.GetDate(true) && factDateTime2?.Date < FromDate.GetDate(true)) return False;
                }
            }
            else if (ToDate?.IsValid == true && ToDate.Year.HasValue)
            {
                // Mirror of the lone lower bound for a lone upper bound, using GetDate(false).
                if (fullInclude && factDateTime.Date > ToDate.GetDate(false)) return False;
                if (fullInclude && factDateTime2?.Date > ToDate.GetDate(false)) return False;

                if (!fullInclude)
                {
                    if (factDateTime.Date > ToDate.GetDate(false) && factDateTime2?.Date > ToDate.GetDate(false)) return False;
                }
            }

            // These bounds use the full date and time. Adding one day to EndDate makes it
            // inclusive: an EndDate of day D at 00:00 admits moments before D+1 at 00:00.
            // Comparisons with a null factDateTime2 are false, so a single moment does not fail on
            // them.
            if (StartDate.HasValue || EndDate.HasValue)
            {
                if (fullInclude && StartDate.HasValue && !EndDate.HasValue &&
                    (factDateTime < StartDate.Value || factDateTime2 < StartDate.Value)) return False;
                if (fullInclude && !StartDate.HasValue && EndDate.HasValue &&
                    (factDateTime >= EndDate.Value.AddDays(1) || factDateTime2 >= EndDate.Value.AddDays(1))) return False;

                // When StartDate falls after the extended EndDate, the range wraps, and a moment
                // fails only if it is before StartDate and after the extended end.
                if (fullInclude && StartDate.HasValue && EndDate.HasValue && StartDate.Value > EndDate.Value.AddDays(1) &&
                    (factDateTime < StartDate.Value && factDateTime > EndDate.Value.AddDays(1) ||
                     factDateTime2 < StartDate.Value && factDateTime2 > EndDate.Value.AddDays(1))) return False;
                if (fullInclude && StartDate.HasValue && EndDate.HasValue && StartDate.Value <= EndDate.Value.AddDays(1) &&
                    (factDateTime < StartDate.Value || factDateTime >= EndDate.Value.AddDays(1) ||
                     factDateTime2 < StartDate.Value || factDateTime2 >= EndDate.Value.AddDays(1))) return False;
            }

            if (Month != 0)
            {
                // Month m becomes 2^(m-1): January gives 1, March gives 4, December gives 2048.
                // The bitwise test below then checks the matching flag.
                var dateMonth = factDateTime.Month < 2 ? factDateTime.Month : Convert.ToInt32(Math.Pow(2, factDateTime.Month - 1));

                if ((Month & (MonthFlagsEnum)dateMonth) == 0) return False;

                // The Month filter ignores fullInclude, so in both travel-period modes the last
                // departure's month must also be selected.
                if (factDateTime2.HasValue)
                {
                    var dateYear2 = factDateTime2.Value.Month < 2 ? factDateTime2.Value.Month : Convert.ToInt32(Math.Pow(2, factDateTime2.Value.Month - 1));

                    if ((Month & (MonthFlagsEnum)dateYear2) == 0) return False;
                }
            }

            // DaysInMonth accounts for leap years: in a leap-year February only day 29 passes.
            if (MonthDayType == MonthDayTypeEnum.LastDayOfMonth && factDateTime.Day != DateTime.DaysInMonth(factDateTime.Year, factDateTime.Month)) return False;
            if (MonthDayType == MonthDayTypeEnum.LastDayOfMonth && factDateTime2.HasValue && factDateTime2.Value.Day != DateTime.DaysInMonth(factDateTime2.Value.Year, factDateTime2.Value.Month)) return False;

            if (MonthDayType == MonthDayTypeEnum.FirstDayOfMonth && factDateTime.Day != 1) return False;
            if (MonthDayType == MonthDayTypeEnum.FirstDayOfMonth && factDateTime2.HasValue && factDateTime2.Value.Day != 1) return False;

            // Tomorrow means from the start of the next day up to, but not including, the start of
            // the day after, as seen from "now". This is why every branch sets "now" in the same
            // zone as the moment.
            if (MonthDayType == MonthDayTypeEnum.Tomorrow && (factDateTime < now.AddDays(1).Date || factDateTime >= now.AddDays(2).Date ||
                                                               factDateTime2 != null && (factDateTime2?.Date < now.AddDays(1).Date || factDateTime2?.Date >= now.AddDays(2).Date))) return False;

            // Today covers the calendar day of "now" from midnight up to, but not including, the
            // next midnight.
            if (MonthDayType == MonthDayTypeEnum.Today && (factDateTime < now.Date || factDateTime >= now.AddDays(1).Date ||
                                                           factDateTime2 != null && (factDateTime2?.Date < now.Date || factDateTime2?.Date >= now.AddDays(1).Date))) return False;

            // The time-of-day filter applies only when fullInclude is true. To is extended by one
            // minute, so a To of 17:30 admits 17:30:59.
            if (From.HasValue || To.HasValue)
            {
                var factDateTimeTimeSpan = factDateTime.TimeOfDay;

                if (fullInclude && From.HasValue && !To.HasValue && factDateTimeTimeSpan < From.Value) return False;
                if (fullInclude && !From.HasValue && To.HasValue && factDateTimeTimeSpan >= (To.Value + new TimeSpan(0, 1, 0))) return False;
                // When From is later than To, the window wraps past midnight. For example, with
                // 22:00 to 06:00, a moment fails only if it is both before 22:00 and at or after
                // 06:01.
                if (fullInclude && From.HasValue && To.HasValue && From.Value > To.Value &&
                    factDateTimeTimeSpan < From.Value && factDateTimeTimeSpan >= (To.Value + new TimeSpan(0, 1, 0))) return False;
                if (fullInclude && From.HasValue && To.HasValue && From.Value <= To.Value &&
                    (factDateTimeTimeSpan < From.Value || factDateTimeTimeSpan >= (To.Value + new TimeSpan(0, 1, 0)))) return False;

                // For travel periods, the last departure's time of day must satisfy the same
                // window.
                if (factDateTime2 != null)
                {
                    var factDateTime2TimeSpan = factDateTime2.Value.TimeOfDay;

                    if (fullInclude && From.HasValue && !To.HasValue && factDateTime2TimeSpan < From.Value) return False;
                    if (fullInclude && !From.HasValue && To.HasValue && factDateTime2TimeSpan >= (To.Value + new TimeSpan(0, 1, 0))) return False;
                    if (fullInclude && From.HasValue && To.HasValue && From.Value > To.Value &&
                        factDateTime2TimeSpan < From.Value && factDateTime2TimeSpan >= (To.Value + new TimeSpan(0, 1, 0))) return False;
                    if (fullInclude && From.HasValue && To.HasValue && From.Value <= To.Value &&
                        (factDateTime2TimeSpan < From.Value || factDateTime2TimeSpan >= (To.Value + new TimeSpan(0, 1, 0)))) return False;
                }
            }

            // Weekday is the last filter, so a match can return True at once. Both moments must
            // fall on the same selected weekday: with Monday and Friday selected, a span from a
            // Monday to a Friday fails.
            if (DayOfWeek != 0)
            {
                if (((DayOfWeek & DayOfWeekFlagsEnum.Sunday) == DayOfWeekFlagsEnum.Sunday &&
                    factDateTime.DayOfWeek == System.DayOfWeek.Sunday) && (factDateTime2 == null || factDateTime2?.DayOfWeek == System.DayOfWeek.Sunday)) return True;

                if (((DayOfWeek & DayOfWeekFlagsEnum.Monday) == DayOfWeekFlagsEnum.Monday &&
                    factDateTime.DayOfWeek == System.DayOfWeek.Monday) && (factDateTime2 == null || factDateTime2?.DayOfWeek == System.DayOfWeek.Monday)) return True;

                if (((DayOfWeek & DayOfWeekFlagsEnum.Tuesday) == DayOfWeekFlagsEnum.Tuesday &&
                    factDateTime.DayOfWeek == System.DayOfWeek.Tuesday) && (factDateTime2 == null || factDateTime2?.DayOfWeek == System.DayOfWeek.Tuesday)) return True;

                if (((DayOfWeek & DayOfWeekFlagsEnum.Wednesday) == DayOfWeekFlagsEnum.Wednesday &&
                    factDateTime.DayOfWeek == System.DayOfWeek.Wednesday) && (factDateTime2 == null || factDateTime2?.DayOfWeek == System.DayOfWeek.Wednesday)) return True;

                if (((DayOfWeek & DayOfWeekFlagsEnum.Thursday) == DayOfWeekFlagsEnum.Thursday &&
                    factDateTime.DayOfWeek == System.DayOfWeek.Thursday) && (factDateTime2 == null || factDateTime2?.DayOfWeek == System.DayOfWeek.Thursday)) return True;

                if (((DayOfWeek & DayOfWeekFlagsEnum.Friday) == DayOfWeekFlagsEnum.Friday &&
                    factDateTime.DayOfWeek == System.DayOfWeek.Friday) && (factDateTime2 == null || factDateTime2?.DayOfWeek == System.DayOfWeek.Friday)) return True;

                if (((DayOfWeek & DayOfWeekFlagsEnum.Saturday) == DayOfWeekFlagsEnum.Saturday &&
                    factDateTime.DayOfWeek == System.DayOfWeek.Saturday) && (factDateTime2 == null || factDateTime2?.DayOfWeek == System.DayOfWeek.Saturday)) return True;

                // No selected weekday matched the moment or moments.
                return False;
            }

            // Every configured filter has passed.
            return True;
        }

        /// <summary>
        /// Builds the title only when at least one filter is set, and otherwise falls back to a
        /// fixed text. The format strings take, in order: the event name, the time phrases, the
        /// months, the day-of-month type, the weekdays and the two date bounds.
        /// </summary>
        public override string DisplayName
        {
            get
            {
                if (StartDate.HasValue || EndDate.HasValue || FromDate != null || ToDate != null || From.HasValue || To.HasValue || DayOfWeek != 0 || Month != 0 || MonthDayType != 0)
                {
                    var dayOfWeek = new List<string>();
                    // Every enum value except 0 is tested against the mask, so each selected
                    // weekday is listed in the enum's declaration order.
                    foreach (DayOfWeekFlagsEnum t in Enum.GetValues(typeof(DayOfWeekFlagsEnum)))
                    {
                        if (t == 0) continue;
                        if ((DayOfWeek & t) == t) dayOfWeek.Add(DayOfWeekFlagsEnumHelper.ToHumanString(t));
                    }
                    // The weekday list is separated by a single space when nothing else precedes
                    // it (no day-of-month type, month or time window), and by "; " otherwise.
                    var dayOfWeekString = dayOfWeek.Count > 0 ? (((int)MonthDayType == 0) && (Month == 0) && !From.HasValue && !To.HasValue ? " " : "; ") + string.Join(", ", dayOfWeek) : null;

                    var months = new List<string>();
                    foreach (MonthFlagsEnum t in Enum.GetValues(typeof(MonthFlagsEnum)))
                    {
                        if (t == 0) continue;
                        if ((Month & t) == t) months.Add(MonthFlagsEnumHelper.ToHumanString(t));
                    }

                    var monthString = months.Count > 0 ? " in " + string.Join(", ", months) : null;

                    // A time window selects one of two formats: a full one when other filters are
                    // present, and a time-only format otherwise.
                    if (From.HasValue || To.HasValue)
                    {
                        // When both bounds are set, they appear as a single "between" phrase;
                        // otherwise only the bound that is present is shown.
                        var hasBoth = From.HasValue && To.HasValue;

                        if (dayOfWeekString != null || monthString != null || (int)MonthDayType != 0 ||
                            StartDate.HasValue || EndDate.HasValue || FromDate != null || ToDate != null)

                            return string.Format
                            (
                                GlobalStrings.ConditionTitle_EventTime_Prefix,
                                FactTypeEnumHelper.ToHumanString(FactType),
                                hasBoth ? string.Format(GlobalStrings.ConditionTitle_CurrentTime_DaytimeBetween, From.Value, To.Value) :
                                From.HasValue ? string.Format(GlobalStrings.ConditionTitle_CurrentTime_DaytimeFrom, From.Value) :
                                null,
                                !hasBoth && To.HasValue ? string.Format(GlobalStrings.ConditionTitle_CurrentTime_DaytimeTo, To.Value) :
                                null,
                                string.IsNullOrWhiteSpace(monthString) ? "" : "; " + monthString,
                                (int)MonthDayType == 0 ? "" : ((Month != 0) ? "; " : " ") + MonthDayTypeEnumHelper.ToHumanString(MonthDayType).ToLower(),
                                dayOfWeekString,
                                FromDate != null ?
                                    $@" from {FromDate}" :
                                    StartDate.HasValue ? $@" from {StartDate.Value:yyyy-MM-dd}" :
                                    null,
                                ToDate != null ?
                                    $@" to {ToDate}" :
                                    EndDate.HasValue ? string.Format(GlobalStrings.ConditionTitle_CurrentTime_EndDate, EndDate.Value) :
                                    null
                            );
                        else
                            return string.Format
                            (
                                GlobalStrings.ConditionTitle_EventTime_PrefixTimeOnly,
                                FactTypeEnumHelper.ToHumanString(FactType),
                                !hasBoth ? From.HasValue ? string.Format(GlobalStrings.ConditionTitle_CurrentTime_DaytimeFrom, From.Value) : null :
                                string.Format(GlobalStrings.ConditionTitle_CurrentTime_DaytimeBetween, From.Value, To.Value),
                                !hasBoth && To.HasValue ? string.Format(GlobalStrings.ConditionTitle_CurrentTime_DaytimeTo, To.Value) : null
                            );
                    }
                    else
                    {
                        // Without a time window, the day-of-month text keeps its case. StartDate
                        // is shown through a resource format here, while the time branch uses a
                        // fixed yyyy-MM-dd pattern.
                        return string.Format(GlobalStrings.ConditionTitle_EventTime_PrefixNoTime,
                                FactTypeEnumHelper.ToHumanString(FactType),
                                monthString,
                                (int)MonthDayType == 0 ? "" : ((Month != 0) ? "; " : "") + MonthDayTypeEnumHelper.ToHumanString(MonthDayType),
                                dayOfWeekString,
                                FromDate != null ?
                                    $@" from {FromDate}" :
                                    StartDate.HasValue ? string.Format(GlobalStrings.ConditionTitle_CurrentTime_StartDate, StartDate.Value) :
                                    null,
                                ToDate != null ?
                                    $@" to {ToDate}" :
                                    EndDate.HasValue ? string.Format(GlobalStrings.ConditionTitle_CurrentTime_EndDate, EndDate.Value) :
                                    null);
                    }
                }
                else return "Event time (reservation)";
            }
        }

        /// <summary>
        /// Fixed help text listing the event types that can be checked.
        /// </summary>
        public override string Description =>
@"Allows to check if event related to PNR, such as:
* Original departure
* First coming flight segment
* First coming schedule change
* First coming non-HK segment
* Return travel
* Ticketing Time Limit
* Last reservation ticket was issued
* Travel period for all of the segment
* Travel period for one of the segments
is within the specified period.";
    }
}
