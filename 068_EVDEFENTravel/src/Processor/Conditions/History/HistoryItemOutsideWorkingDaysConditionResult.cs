/*
 * Records and renders the outcome of an outside-working-days condition: the TTL that was checked,
 * the boolean result, and the calendar whose name and time-zone id were used. RecordAsync takes
 * the calendar object but stores only those two strings, so rendering the event later needs no
 * calendar lookup. ShowTitle turns the result into a fulfilled or not-fulfilled sentence. The text
 * and HTML detail views build the same two-column table and differ only in the final print call.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.WorkdaysCalendar;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemOutsideWorkingDaysConditionResult : HistoryItemConditionBase
{
    private const int Id = 7155;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data : DataBase
    {
        public DateTime Ttl { get; set; }
        public bool Result { get; set; }
        public string TzId { get; set; }
        public string CalendarName { get; set; }
    }

    public HistoryItemOutsideWorkingDaysConditionResult() :
        base(Id, ItemClass)
    { }

    /// <summary>
    /// The calendar must be non-null, because both its Name and GetTimeZone() are dereferenced
    /// while the payload is built.
    /// </summary>
    public static Task RecordAsync(DataContext context, OutsideWorkingDaysCondition condition, DateTime ttl, bool result,
        Calendar calendar, CancellationToken ct)
    {
        var data = new Data
        {
            ConditionId = condition.Id,
            Title = CanFindConditionInScheme(context, condition.Id)
                ? null
                : condition.DisplayName.Truncate(75),
            Ttl = ttl,
            Result = result,
            CalendarName = calendar.Name,
            TzId = calendar.GetTimeZone().Id
        };
        return FastRecordAsync(context, Id, ItemClass, null, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        var title = data?.GetTitle(historyEvent.GetScheme(context));
        // When data is null, both comparisons with the nullable result are false, so control falls
        // to the last return; title is null there too, and the fixed fallback text is shown.
        if (data?.Result == true)
            return $"{title}: The condition is fulfilled.";

        if (data?.Result == false)
            return $"{title}: The condition is not fulfilled.";

        return title ?? "TTL outside working hours";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;
    
        var sb = new StringBuilder();
        
        // The table has two blank headers; the TTL row is always present, while the calendar and
        // time-zone rows are added only when their strings are non-empty, so an event without
        // calendar data shows a single row.
        var tt = new TextTable(null, new[] { "", "" });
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
        if (data == null)
            return null;
    
        var sb = new StringBuilder();
        
        var tt = new TextTable(null, new[] { "", "" });
        tt.Add("TTL:", data.Ttl.ToSmartStringUtc());
        if (!string.IsNullOrEmpty(data.CalendarName))
            tt.Add("Calendar:", data.CalendarName);
        if (!string.IsNullOrEmpty(data.TzId))
            tt.Add("Time zone:", data.TzId);
        // The HTML version prints the same rows through PrintHtml and tags the table with the
        // "hs-table" CSS class.
        tt.PrintHtml(sb, false, classes: "hs-table");
        return sb.ToString();
    }
}
