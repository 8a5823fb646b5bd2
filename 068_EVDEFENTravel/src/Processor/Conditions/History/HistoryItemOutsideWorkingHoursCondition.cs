/*
 * Writes and renders the history entries of the outside-working-hours condition: a Warning when no
 * TTL exists, a Debug entry when the calendar with the stored id is not available, and a Trace
 * entry with the result. The result entry stores the TTL together with the name and time zone id
 * of the calendar that was used. Every Record sets the condition id, and it sets a 75-character
 * title only when the scheme cannot resolve that id; the session descriptor is passed as null.
 * NoCalendar uses Record and returns the event, while the others use FastRecord. Text and HTML
 * details are built from identical TextTable rows.
 */
using System.Text;
using System;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

/// <summary>
/// Warning entry: a missing TTL is treated as a negative check result.
/// </summary>
public class HistoryItemOutsideWorkingHoursConditionNoTtl : HistoryItemConditionBase
{
	private const Int32 Id = 7150;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

	public class Data : DataBase
	{
	}

	public HistoryItemOutsideWorkingHoursConditionNoTtl() : base(Id, ItemClass)
	{
	}

	public static void Record(DataContext context, OutsideWorkingHoursCondition condition)
	{
		FastRecord(context, Id, ItemClass, null, new Data
		{
			ConditionId = condition.Id,
			Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75),
		});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		var title = data?.GetTitle(historyEvent.GetScheme(context), 50);

		// When Data is missing, the null title disappears from the interpolation and only the
		// suffix remains.
		return $"{title}: No TTL to check. Result of check is negative.";
	}
}

public class HistoryItemOutsideWorkingHoursConditionNoCalendar : HistoryItemConditionBase
{
	private const Int32 Id = 7151;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

	public class Data : DataBase
	{
		public Guid? CalendarId { get; set; }
	}

	public HistoryItemOutsideWorkingHoursConditionNoCalendar() : base(Id, ItemClass)
	{
	}

	/// <summary>
	/// The created HistoryEvent is returned to the caller, unlike the FastRecord-based entries.
	/// </summary>
	public static HistoryEvent Record(DataContext context, OutsideWorkingHoursCondition condition)
	{
		return Record(context, Id, ItemClass, null, new Data
		{
			ConditionId = condition.Id,
			Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75),
			CalendarId = condition.CalendarId,
		});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		var title = data?.GetTitle(historyEvent.GetScheme(context), 50);

		// The calendar id is shown as stored; a null id leaves the space after "id" empty.
		return $"{title}: The calendar with the id {data?.CalendarId} is not available.";
	}
}

public class HistoryItemOutsideWorkingHoursConditionResult : HistoryItemConditionBase
{
	private const Int32 Id = 7152;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

	public class Data : DataBase
	{
		public DateTime Ttl { get; set; }
		public bool Result { get; set; }
		public string TzId { get; set; }
		public string CalendarName { get; set; }
	}

	public HistoryItemOutsideWorkingHoursConditionResult() : base(Id, ItemClass)
	{
	}

	/// <summary>
	/// Name and GetTimeZone are read from calendar, so a null calendar cannot be recorded; the
	/// stored time zone is its Id string.
	/// </summary>
	public static void Record(DataContext context, OutsideWorkingHoursCondition condition, DateTime ttl, bool result, WorkdaysCalendar.Calendar calendar)
	{
		FastRecord(context, Id, ItemClass, null, new Data
		{
			ConditionId = condition.Id,
			Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75),
			Ttl = ttl,
			Result = result,
			CalendarName = calendar.Name,
			TzId = calendar.GetTimeZone().Id,
		});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		var title = data?.GetTitle(historyEvent.GetScheme(context), 50);

		// Result is a plain bool, so whenever Data exists one of these two lines returns. Only a
		// null Data reaches the last line, where title is also null and the fixed fallback text is
		// returned.
		if (data?.Result ?? false) return title + ": The condition is fulfilled.";
		if (data?.Result == false) return title + ": The condition is not fulfilled.";
		return title ?? "TTL outside working hours";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data is null)
			return null;

		var sb = new StringBuilder();

		var tt = new TextTable(null, "", "");

		// TTL is always listed; the calendar and time zone rows are skipped when they are null or
		// empty.
		tt.Add("TTL:", data.Ttl.ToSmartStringUtc());
		if (!string.IsNullOrEmpty(data.CalendarName))
			tt.Add("Calendar:", data.CalendarName);
		if (!string.IsNullOrEmpty(data.TzId))
			tt.Add("Time zone:", data.TzId);

		tt.Print(sb);

		return sb.ToString();
	}

	public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data is null)
			return null;

		var sb = new StringBuilder();

		var tt = new TextTable(null, "", "");

		// Builds the same table as ShowDetails, rendered with PrintHtml.
		tt.Add("TTL:", data.Ttl.ToSmartStringUtc());
		if (!string.IsNullOrEmpty(data.CalendarName))
			tt.Add("Calendar:", data.CalendarName);
		if (!string.IsNullOrEmpty(data.TzId))
			tt.Add("Time zone:", data.TzId);

		tt.PrintHtml(sb);

		return sb.ToString();
	}
}
