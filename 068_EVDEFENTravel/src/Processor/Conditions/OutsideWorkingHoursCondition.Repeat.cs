/*
 * Accepts a booking when its ticketing time limit falls outside the working time of a configured
 * workdays calendar. OnCheckAsync reports a missing calendar id or an unloadable calendar as
 * configuration errors. OnIsAcceptAsync treats the same situations as exceptions during
 * evaluation. Every evaluation outcome is written to history.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "Time", Order = 7)]
    public class OutsideWorkingHoursCondition : GdsBookingCondition
    {

        public OutsideWorkingHoursCondition()
            : base("Time", false)
        {
        }

        public override string DisplayName => "TTL outside working hours";

        public override bool HasProperties => true;

        [Similar]
        public System.Guid? CalendarId
        {
            get;
            set;
        }

        /// <summary>
        /// Validation only adds errors and never throws, unlike OnIsAcceptAsync.
        /// </summary>
        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct);
            if (!CalendarId.HasValue)
                Error.AddError("No calendar specified.");
            else
            {
                var c = await WorkdaysCalendar.Calendar.GetCalendarAsync(context, CalendarId.Value, false, ct);
                if (c == null)
                    Error.AddError("The calendar with the specified ID is not available.");
            }
        }

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, Gds.GdsSession session,
            DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            // A booking with no TTL is recorded as such and rejected rather than treated as a
            // failure.
            if (!book.TicketingTimeLimit.HasValue)
            {
                HistoryItemOutsideWorkingHoursConditionNoTtl.Record(context, this);
                return False;
            }

            // At evaluation, a missing calendar id is an exception instead of a rejection.
            if (CalendarId == null)
                throw new System.ApplicationException("CalendarId is required.");

            var calendar = await WorkdaysCalendar.Calendar.GetCalendarAsync(context, CalendarId.Value, false, ct);
            // A calendar that cannot be loaded stops processing. The history event recorded here
            // is passed into the FatalFunctionCallException so the abort is linked to this step.
            if (calendar == null)
            {
                HistoryEvent h = HistoryItemOutsideWorkingHoursConditionNoCalendar.Record(context, this);
                throw new FatalFunctionCallException(DisplayName, "Request to abort processing due to missing calendar.", h);
            }

            var ttl = book.TicketingTimeLimit.Value;
            // True when the calendar's IsWorkTimeUtc reports that the TTL is not working time.
            // This checks time within the day, while the sibling working-days condition uses
            // IsWorkDayUtc. The TTL, the result and the calendar are recorded before returning.
            var result = !calendar.IsWorkTimeUtc(ttl);
            HistoryItemOutsideWorkingHoursConditionResult.Record(context, this, ttl, result, calendar);
            return TrueFalse(result);
        }
    }
}
