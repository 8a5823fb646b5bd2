/*
 * Writes and renders the three history entries of the outside-working-days condition. The first is
 * a Warning when there is no TTL to check, the second a Debug entry when the configured calendar
 * is not available, and the third a Trace entry with the TTL, the outcome, the calendar name and
 * its time zone id. Each Record stores the condition id and, only when the scheme cannot resolve
 * that id, a title cut to 75 characters; no session descriptor is passed. The no-calendar entry
 * goes through Record rather than FastRecord and hands the created HistoryEvent back to its
 * caller. The result entry shows the same table rows either as text or as HTML.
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
/// Warning entry: with no TTL the check is reported as negative.
/// </summary>
public class HistoryItemOutsideWorkingDaysConditionNoTtl : HistoryItemConditionBase
{
	private const Int32 Id = 7153;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

	public class Data : DataBase
	{
	}

	public HistoryItemOutsideWorkingDaysConditionNoTtl() : base(Id, ItemClass)
	{
	}

	public static void Record(DataContext context, OutsideWorkingDaysCondition condition)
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

		// If Data is missing, title is null and the interpolation leaves it empty, so the text
		// starts with ": No TTL".
		return $"{title}: No TTL to check. Result of check is negative.";
	}
}

public class HistoryItemOutsideWorkingDaysConditionNoCalendar : HistoryItemConditionBase
{
	private const Int32 Id = 7154;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

	public class Data : DataBase
	{
		public Guid? CalendarId { get; set; }
	}

	public HistoryItemOutsideWorkingDaysConditionNoCalendar() : base(Id, ItemClass)
	{
	}

	/// <summary>
	/// Returns the HistoryEvent built by the base Record, where the other entries here use
	/// FastRecord and return nothing.
	/// </summary>
	public static HistoryEvent Record(DataContext context, OutsideWorkingDaysCondition condition)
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

		// A null CalendarId renders as an empty gap in the message.
		return $"{title}: The calendar with the id {data?.CalendarId} is not available.";
	}
}

public class HistoryItemOutsideWorkingDaysConditionResult : HistoryItemConditionBase
{
	private const Int32 Id = 7155;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

	public class Data : DataBase
	{
		public DateTime Ttl { get; set; }
		public bool Result { get; set; }
		public string TzId { get; set; }
		public string CalendarName { get; set; }
	}

	public HistoryItemOutsideWorkingDaysConditionResult() : base(Id, ItemClass)
	{
	}

	/// <summary>
	/// calendar is dereferenced for its Name and time zone, so it must not be null; only the time
	/// zone's Id string is stored.
	/// </summary>
	public static void Record(DataContext context, OutsideWorkingDaysCondition condition, DateTime ttl, bool result, WorkdaysCalendar.Calendar calendar)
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

		// With Data present, Result is always true or false, so one of the first two returns is
		// taken. The last line runs only when Data is null, and then title is null too, which
		// yields the fixed fallback text.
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

		// The TTL row is always present; the calendar and time zone rows appear only when their
		// values are non-empty.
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

		// Same rows as ShowDetails, printed through PrintHtml.
		tt.Add("TTL:", data.Ttl.ToSmartStringUtc());
		if (!string.IsNullOrEmpty(data.CalendarName))
			tt.Add("Calendar:", data.CalendarName);
		if (!string.IsNullOrEmpty(data.TzId))
			tt.Add("Time zone:", data.TzId);

		tt.PrintHtml(sb);

		return sb.ToString();
	}
}
