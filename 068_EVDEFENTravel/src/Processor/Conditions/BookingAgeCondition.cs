/*
 * Implements a time condition that measures how long ago a chosen reference event happened and
 * compares that span with a configured threshold. OnCheckAsync validates the configuration, and
 * OnIsAcceptAsync loads the work item's main item and hands it to one of three evaluators: one for
 * a GDS booking, one for a back-office booking and one for a GDS ticket. Each evaluator picks a
 * UTC reference moment for EventHappenType, subtracts it from the current UTC time and applies
 * CompareOp. More and Less are inclusive comparisons with CompareValue, Equal compares calendar
 * dates in a local time zone, and NotSpecified accepts. Each evaluator returns its result through
 * TrueFalse.
 */
namespace EVDEFEN.Travel.Processor.Conditions
{
    using Serilog;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using BrivoLio;
    using BelbeRix;
    using BelbeRix.Similar;
    using EVDEFEN.I18n;
    using EVDEFEN.Processor;
    using EVDEFEN.Processor.Attributes;
    using EVDEFEN.Processor.WF;
    using EVDEFEN.Travel.DataFabric;
    using EVDEFEN.Travel.Extensions;
    
    [SuppressMessage("ReSharper", "UnusedMember.Global")]
    [ConditionGroup(Group = "Time", Order = 6)]
    public class BookingAgeCondition : Condition
    {
        #region constructor(s)

        /// <summary>
        /// Default configuration is NotSpecified with a zero span on the reservation-creation
        /// event, which OnCheckAsync reports as an error until an operation is chosen.
        /// </summary>
        public BookingAgeCondition() : base("Time")
        {
            this.CompareOp = TimeCompareOperationEnum.NotSpecified;
            this.CompareValue = TimeSpan.Zero;
            this.EventHappenType = EventHappenTypeEnum.ReservationCreated;
        }

        /// <summary>
        /// Only the operation and threshold are set here; the reference event stays
        /// ReservationCreated.
        /// </summary>
        public BookingAgeCondition(TimeCompareOperationEnum operation, TimeSpan value) : base("Time")
        {
            this.CompareOp = operation;
            this.CompareValue = value;
            this.EventHappenType = EventHappenTypeEnum.ReservationCreated;
        }

        #endregion

        #region public properties

        /// <summary>
        /// Operation applied to the elapsed time; Equal ignores CompareValue and compares dates
        /// instead.
        /// </summary>
        [Display(
            ResourceType = typeof(GlobalStrings),
            Name = "BookingAgeCondition_CompareOp_Name")]
        [EnumDataType(typeof(TimeCompareOperationEnum))]
        [Similar]
        public TimeCompareOperationEnum CompareOp { get; set; }

        /// <summary>
        /// Threshold for More and Less, which must be positive or OnCheckAsync reports a missing
        /// value and DisplayName falls back to the base title.
        /// </summary>
        [Display(
            ResourceType = typeof(GlobalStrings),
            Name = "BookingAgeCondition_CompareValue_Name")]
        [DataType(DataType.Duration)]
        [Similar]
        public TimeSpan CompareValue { get; set; }

        /// <summary>
        /// Selects the reference moment; the back-office evaluator uses the creation time for every
        /// event except TripStarted and SchemeProcessingStarted, and the ticket evaluator throws
        /// for values it has no case for.
        /// </summary>
        [Display(
            ResourceType = typeof(GlobalStrings),
            Name = "BookingAgeCondition_EventHappenType")]
        [EnumDataType(typeof(EventHappenTypeEnum))]
        [Similar]
        public EventHappenTypeEnum EventHappenType { get; set; }

        #endregion

        #region condition implementation
        public override bool HasProperties => true;

        /// <summary>
        /// The first matching arm wins: More and Less only get their specific titles when the span
        /// is positive, Equal gets the "today" title, and NotSpecified shows just the event text
        /// unless the event is the enum's default value. For example, More with two hours formats
        /// the "later" title with the span's UK-culture text and the event text.
        /// </summary>
        [Editable(false)]
        public override string DisplayName => CompareOp switch
        {
            TimeCompareOperationEnum.More when CompareValue > TimeSpan.Zero => string.Format(
                GlobalStrings.ConditionTitle_BookingAge_Later,
                CompareValue.ToHumanString(CultureDomain.UnitedKingdomCultureInfo),
                EventHappenType.ToHumanString()),
            TimeCompareOperationEnum.Less when CompareValue > TimeSpan.Zero => string.Format(
                GlobalStrings.ConditionTitle_BookingAge_Earlier,
                CompareValue.ToHumanString(CultureDomain.UnitedKingdomCultureInfo),
                EventHappenType.ToHumanString()),
            TimeCompareOperationEnum.Equal => string.Format(
                GlobalStrings.ConditionTitle_BookingAge_Today,
                EventHappenType.ToHumanString()),
            TimeCompareOperationEnum.NotSpecified when EventHappenType != default => EventHappenType.ToHumanString(),
            _ => GlobalStrings.ConditionTitle_BookingAge_Base
        };
        public override string Description => "Allows to check how much time is left before or has passed after event from the list below:\n* Reservation was created\n* Original departure has commenced\n* One of the tickets was issued\n* Travel was completed\n* The first processing attempt by this scheme.";
        #endregion

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            // Base validation runs first, so its errors and these accumulate in the same Error
            // collection.
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            // More and Less need a positive threshold; zero or negative reports a missing compare
            // value.
            if (CompareValue <= TimeSpan.Zero && this.CompareOp is TimeCompareOperationEnum.More or TimeCompareOperationEnum.Less)
                if (CompareValue <= TimeSpan.Zero)
                    this.Error.AddError(GlobalStrings.ConditionError_BookingAge_NotSpecifiedCompareValue);
            // NotSpecified is accepted only with TicketWasIssued, where the evaluators treat it as
            // "a ticket exists"; with any other event it is a configuration error.
            if (this.CompareOp == TimeCompareOperationEnum.NotSpecified && EventHappenType != EventHappenTypeEnum.TicketWasIssued)
                this.Error.AddError(GlobalStrings.ConditionError_BookingAge_NotSpecifiedCompareOp);

            // When a ticket is processed without a reservation and first-time processing is not
            // emulated, the creation-date reference is rejected, because the ticket evaluator
            // returns False when no booking is attached.
            if (checkData.Has(SchemeCheckFlagEnum.IssueTicketWithoutReservation))
                if (!checkData.Has(SchemeCheckFlagEnum.EmulateFirstTimeProcessing))
                    if (EventHappenType == EventHappenTypeEnum.ReservationCreated)
                        this.Error.AddError("Cannot check \"" + DisplayName + "\" while processing of ticket without reservation.");
        }

        /// <summary>
        /// The main item is fetched again for each type test, and the first match decides the
        /// evaluator. The ticket path searches the work item's data objects for a GdsBooking and
        /// may pass null.
        /// </summary>
        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            if (await item.GetMainItemAsync(context, ct).ConfigureAwait(false) is GdsBooking gdsBooking)
            {
                var result = await OnIsAcceptAsync(item, gdsBooking, context, ct).ConfigureAwait(false);
                return result;
            }

            if (await item.GetMainItemAsync(context, ct).ConfigureAwait(false) is Travel.DataFabric.Backoffice.BackofficeBooking backofficeBooking)
            {
                var result = OnIsAccept(item, backofficeBooking, context);
                return result;
            }

            if (await item.GetMainItemAsync(context, ct).ConfigureAwait(false) is GdsTicket tkt)
            {
                var book = (await item.GetWorkItemDataObjectsAsync(context, ct).ConfigureAwait(false)).FirstOrDefault(x => x is GdsBooking) as GdsBooking;
                var result = OnIsAccept(item, context, tkt, book);
                return result;
            }

            // Any other main item type, including null, is an argument error.
            throw new ArgumentException("Main item is not a GdsBooking type, not an BackofficeBooking type, or a GdsTicket type.", nameof(item));
        }

        /// <summary>
        /// Ticket evaluator that takes the reference moment from coupons, the issue date, the
        /// attached booking or the item's first processing start.
        /// </summary>
        private ConditionResultEx OnIsAccept(WorkItem item, DataContext context, GdsTicket tkt, GdsBooking book)
        {
            var result = false;
            var now = DateTime.UtcNow;

            DateTime dt;
            switch (EventHappenType)
            {
                case EventHappenTypeEnum.TripStarted:
                    // Uses the first coupon's departure; First throws when the ticket has no
                    // coupons.
                    dt = tkt.Coupons.First().GetDepartureDateTimeUtc(context);
                    break;
                case EventHappenTypeEnum.TicketWasIssued:
                    // With no operation, the event counts as happened even before the issue date
                    // is checked.
                    if (CompareOp == TimeCompareOperationEnum.NotSpecified)
                        return True;
                    // A ticket with no issue date never matches a timed comparison.
                    if (!tkt.IssuedDate.HasValue)
                        return False;
                    dt = tkt.IssuedDate.Value;
                    // A midnight time of day is treated as a date-only back-office value and
                    // converted to UTC; other values are used as UTC directly.
                    if (dt.TimeOfDay == TimeSpan.Zero)
                        dt = DateTimeHelper.BackOfficeTimeToUtc(dt);
                    break;
                // Creation time comes from the attached booking; without one the condition fails.
                case EventHappenTypeEnum.ReservationCreated:
                    if (book == null)
                        return False;
                    dt = book.BookDateUtc;
                    break;
                case EventHappenTypeEnum.TravelCompleted:
                    // Travel completion is measured from the last coupon's departure.
                    dt = tkt.Coupons.Last().GetDepartureDateTimeUtc(context);
                    break;
                case EventHappenTypeEnum.SchemeProcessingStarted:
                    dt = item.GetFirstStartTimeUtc(context);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            Log.ForContext<BookingAgeCondition>().Debug("Refrence date is {RefDate}", dt);

            // A reference moment in the future never matches, so no comparison can succeed before
            // the event has happened.
            if (dt > DateTime.UtcNow)
                return False;

            // Example: now 12:00 and reference 09:00 give 3h; with a threshold of 2h, compResult
            // is 1, so More is true and Less false, while a 3h threshold makes both true because
            // both bounds are inclusive.
            var value = now.Subtract(dt);
            var compResult = TimeSpan.Compare(value, CompareValue);
            switch (CompareOp)
            {
                case TimeCompareOperationEnum.NotSpecified:
                    result = true;
                    break;
                case TimeCompareOperationEnum.More:
                    result = compResult > -1;
                    break;
                case TimeCompareOperationEnum.Less:
                    result = compResult < 1;
                    break;
                case TimeCompareOperationEnum.Equal:
                    // Equal compares the event's back-office calendar date with today's
                    // back-office date; the elapsed span plays no part.
                    result = DateTimeHelper.UtcToBackOfficeTime(dt).Date == DateTimeHelper.BackOfficeNow.Date;
                    break;
            }

            return TrueFalse(result);
        }

        /// <summary>
        /// Back-office evaluator whose reference moment defaults to the booking's creation time,
        /// converted from back-office time to UTC.
        /// </summary>
        private ConditionResultEx OnIsAccept(WorkItem item, Travel.DataFabric.Backoffice.BackofficeBooking book, DataContext context)
        {
            var result = false;
            var now = DateTime.UtcNow;

            var dt = DateTimeHelper.BackOfficeTimeToUtc(book.Created);
            if (EventHappenType == EventHappenTypeEnum.TripStarted)
            {
                // Departure is converted from back-office time, and a future departure fails the
                // condition before any comparison.
                dt = DateTimeHelper.BackOfficeTimeToUtc(book.DepartureDate);
                if (dt > DateTime.UtcNow)
                    return False;
            }
            else if (EventHappenType == EventHappenTypeEnum.SchemeProcessingStarted)
            {
                // The scheme-processing start is used with no future check.
                dt = item.GetFirstStartTimeUtc(context);
            }

            Log.ForContext<BookingAgeCondition>().Debug("Refrence date is {RefDate}", dt);

            // Same inclusive comparison as the ticket evaluator: More needs elapsed ≥ threshold,
            // Less needs elapsed ≤ threshold.
            var value = now.Subtract(dt);
            var compResult = TimeSpan.Compare(value, CompareValue);
            switch (CompareOp)
            {
                case TimeCompareOperationEnum.NotSpecified:
                    result = true;
                    break;
                case TimeCompareOperationEnum.More:
                    result = compResult > -1;
                    break;
                case TimeCompareOperationEnum.Less:
                    result = compResult < 1;
                    break;
                case TimeCompareOperationEnum.Equal:
                    result = DateTimeHelper.UtcToBackOfficeTime(dt).Date == DateTimeHelper.BackOfficeNow.Date;
                    break;
            }

            return TrueFalse(result);
        }

        /// <summary>
        /// GDS booking evaluator; the reference moment defaults to BookDateUtc, and only the
        /// departure and completion branches reject future moments.
        /// </summary>
        private async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, DataContext context, CancellationToken ct)
        {
            var result = false;
            var now = DateTime.UtcNow;

            var dt = book.BookDateUtc;
            // A null ticket list becomes an empty array, so the later checks need no null test.
            var tickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false) ?? Array.Empty<GdsTicketTiny>();

            if (EventHappenType == EventHappenTypeEnum.TripStarted)
            {
                // Departure and completion are computed from all flight segments together with the
                // booking's schedule changes.
                var segments = book.GetAllFlightSegments(context, true).ToArray();
                var scheduleChanges = book.GetScheduleChangesEx(context, true, false, false);
                dt = GdsBooking.GetDepartureDateTimeUtc(context, segments, scheduleChanges);
                if (dt > DateTime.UtcNow)
                    return False;
            }
            else if (EventHappenType == EventHappenTypeEnum.TravelCompleted)
            {
                var segments = book.GetAllFlightSegments(context, true).ToArray();
                var scheduleChanges = book.GetScheduleChangesEx(context, true, false, false);
                dt = GdsBooking.GetTravelCompleteDateTimeUtc(context, segments, scheduleChanges);
                if (dt > DateTime.UtcNow)
                    return False;
            }
            else if (EventHappenType == EventHappenTypeEnum.TicketWasIssued)
            {
                if (CompareOp == TimeCompareOperationEnum.NotSpecified)
                    return TrueFalse((await book.GetTicketsAsync(context, ct, true)) is { Length: > 0 });
                if (tickets.Length == 0)
                {
                    return False;
                }

                // More measures from the earliest issue time, where a ticket without one counts as
                // DateTime.MinValue; Less measures from the latest, where a missing one counts as
                // DateTime.MaxValue.
                if (CompareOp == TimeCompareOperationEnum.More) dt = tickets.Min(x => x.Issued ?? DateTime.MinValue);
                if (CompareOp == TimeCompareOperationEnum.Less) dt = tickets.Max(x => x.Issued ?? DateTime.MaxValue);
                if (CompareOp == TimeCompareOperationEnum.Equal)
                {
                    // Equal succeeds on the first issued ticket whose issue date, in the time zone
                    // of its issuing office's home city, falls on that city's current date.
                    // Tickets without an office or home city are skipped, and the condition fails
                    // if none match.
                    foreach (var ticket in tickets)
                    {
                        if (!ticket.Issued.HasValue)
                            continue;
                        var ticketOffice = await GdsOfficeInfo.GetOfficeInfoAsync(context, book.GdsType, ticket.PCC, false, ct).ConfigureAwait(false);
                        var ticketHome = ticketOffice is null ? null : await ticketOffice.HomeCityAsync(context, ct);
                        if (ticketHome == null)
                            continue;
                        // A value with an undefined time is taken as already local; otherwise the
                        // UTC issue time is converted to the home city's local time.
                        var localIssued = ticket.Issued.IsTimeUndefined() ? ticket.Issued.Value : ticketHome.UtcToLocalTime(context, ticket.Issued.Value);
                        if (ticketHome.Now(context).Date == localIssued.Date)
                            return True;
                    }

                    return False;
                }

            }
            else if (EventHappenType == EventHappenTypeEnum.SchemeProcessingStarted)
            {
                dt = item.GetFirstStartTimeUtc(context);
            }

            Log.ForContext<BookingAgeCondition>().Debug("Refrence date is {RefDate}", dt);

            var value = now.Subtract(dt);
            var compResult = TimeSpan.Compare(value, CompareValue);
            switch (CompareOp)
            {
                case TimeCompareOperationEnum.NotSpecified:
                    result = true;
                    break;
                case TimeCompareOperationEnum.More:
                    result = compResult > -1;
                    break;
                case TimeCompareOperationEnum.Less:
                    result = compResult < 1;
                    break;
                case TimeCompareOperationEnum.Equal:
                    // For the other events, Equal compares the reference moment and now as local
                    // dates in the booking's home place.
                    var home = await book.GetHomePlaceAsync(context, ct);
                    result = home.UtcToLocalTime(context, dt).Date == home.UtcToLocalTime(context, now).Date;
                    break;
            }

            return TrueFalse(result);
        }

        /// <summary>
        /// The display name comes first, then the raw operation and span, for logs and diagnostics.
        /// </summary>
        public override string ToString()
        {
            return string.Format("\"{2}\" CompareOp={0}, CompareValue={1}", CompareOp, CompareValue, DisplayName);
        }
    }
}
