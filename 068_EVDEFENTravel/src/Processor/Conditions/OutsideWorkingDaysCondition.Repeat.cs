/*
 * Accepts a booking when its ticketing time limit does not fall on a working day of a configured
 * workdays calendar. OnCheckAsync reports a missing calendar id or an unloadable calendar as
 * configuration errors. OnIsAcceptAsync turns those same situations into exceptions at evaluation
 * time. Each evaluation outcome is recorded as a history item.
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
    [ConditionGroup(Group = "Time", Order = 8)]
    public class OutsideWorkingDaysCondition : GdsBookingCondition
    {

        public OutsideWorkingDaysCondition()
            : base("Time", false)
        {
        }

        public override string DisplayName => "TTL outside working days";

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
            // A booking without a TTL is not an error. The absence is recorded and the condition
            // rejects.
            if (!book.TicketingTimeLimit.HasValue)
            {
                HistoryItemOutsideWorkingDaysConditionNoTtl.Record(context, this);
                return False;
            }

            // At evaluation, a missing calendar id throws instead of rejecting, so the booking is
            // neither accepted nor silently skipped.
            if (CalendarId == null)
                throw new System.ApplicationException("CalendarId is required.");

            var calendar = await WorkdaysCalendar.Calendar.GetCalendarAsync(context, CalendarId.Value, false, ct);
            // A calendar that cannot be loaded aborts processing. The history event is recorded
            // first and then attached to the FatalFunctionCallException, so the abort can be
            // traced to this step.
            if (calendar == null)
            {
                HistoryEvent h = HistoryItemOutsideWorkingDaysConditionNoCalendar.Record(context, this);
                throw new FatalFunctionCallException(DisplayName, "Request to abort processing due to missing calendar.", h);
            }

            var ttl = book.TicketingTimeLimit.Value;
            // True when the calendar's IsWorkDayUtc reports that the TTL is not a work day. The
            // TTL, the result and the calendar are recorded before the result is returned.
            var result = !calendar.IsWorkDayUtc(ttl);
            HistoryItemOutsideWorkingDaysConditionResult.Record(context, this, ttl, result, calendar);

            return TrueFalse(result);
        }
    }
}
