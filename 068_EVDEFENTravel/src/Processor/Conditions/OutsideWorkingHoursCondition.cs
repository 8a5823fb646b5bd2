/*
 * Flags a booking whose ticketing time limit falls outside the working hours of a chosen workdays
 * calendar. It follows the same steps as the working-days condition but asks IsWorkTimeUtc
 * instead. The setup check requires a calendar id that resolves to a calendar. At run time a
 * booking with no time limit is recorded and yields false, and a calendar that cannot be loaded is
 * recorded before processing is aborted with FatalFunctionCallException.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions;

[ConditionGroup(Group = "Time", Order = 7)]
public class OutsideWorkingHoursCondition : GdsBookingCondition
{
	public OutsideWorkingHoursCondition() : base("Time", false)
	{
	}

	public override string DisplayName => "TTL outside working hours";

	[Similar]
	public Guid? CalendarId { get; set; }

	public override bool HasProperties => true;

	protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
	{
		await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

		if (!CalendarId.HasValue)
		{
			Error.AddError("No calendar specified.");
		}
		else
		{
			var calendar = await WorkdaysCalendar.Calendar.GetCalendarAsync(context, CalendarId.Value, false, ct).ConfigureAwait(false);

			if (calendar is null)
				Error.AddError("The calendar with the specified ID is not available.");
		}
	}


	protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions,
		CancellationToken ct)
	{
		if (!book.TicketingTimeLimit.HasValue)
		{
			await HistoryItemOutsideWorkingHoursConditionNoTtl.RecordAsync(context, this, ct).ConfigureAwait(false);

			return False;
		}

		// OnCheckAsync already reports a missing id, so reaching this point without one raises an
		// exception instead of returning a false result.
		if (!CalendarId.HasValue) throw new ApplicationException("CalendarId is required.");

		var calendar = await WorkdaysCalendar.Calendar.GetCalendarAsync(context, CalendarId.Value, false, ct).ConfigureAwait(false);

		if (calendar is null)
		{
			var historyEvent = await HistoryItemOutsideWorkingHoursConditionNoCalendar.RecordAsync(context, this, ct).ConfigureAwait(false);

			throw new FatalFunctionCallException(DisplayName, "Request to abort processing due to missing calendar.", historyEvent);
		}

		var ttl = book.TicketingTimeLimit.Value;

		// Inverted so that true means the UTC time limit lies outside the calendar's working time;
		// the time limit, the outcome and the calendar are recorded before returning.
		var result = !calendar.IsWorkTimeUtc(ttl);

		await HistoryItemOutsideWorkingHoursConditionResult.RecordAsync(context, this, ttl, result, calendar, ct).ConfigureAwait(false);

		return TrueFalse(result);
	}
}
