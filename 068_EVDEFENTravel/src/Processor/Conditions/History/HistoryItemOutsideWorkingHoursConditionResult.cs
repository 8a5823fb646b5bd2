/*
 * Records and renders the result of an outside-working-hours condition, together with the TTL that
 * was tested and the calendar whose name and time-zone id were applied. RecordAsync reads those
 * two strings from the calendar at record time and stores them with the result. ShowTitle maps the
 * result to a sentence. ShowDetails and ShowHtmlDetails build an identical two-column table and
 * print it as text or as HTML.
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

public class HistoryItemOutsideWorkingHoursConditionResult : HistoryItemConditionBase
{
    private const int Id = 7152;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data : DataBase
    {
        public DateTime Ttl { get; set; }
        public bool Result { get; set; }
        public string TzId { get; set; }
        public string CalendarName { get; set; }
    }

    public HistoryItemOutsideWorkingHoursConditionResult() :
        base(Id, ItemClass)
    { }

    /// <summary>
    /// calendar may not be null: its Name and the Id of GetTimeZone() are read while the payload is
    /// built.
    /// </summary>
    public static Task RecordAsync(DataContext context, OutsideWorkingHoursCondition condition, DateTime ttl, bool result,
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
        // A null payload makes both nullable comparisons false; execution then reaches the final
        // return, where the null title falls back to the fixed text "TTL outside working hours".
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
        
        // The TTL row is added unconditionally; the calendar and time-zone rows appear only for
        // non-empty strings, so a payload with both strings empty prints one row.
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
        // The rows are identical to the text view; only the output differs, with PrintHtml
        // applying the "hs-table" class.
        tt.PrintHtml(sb, false, classes: "hs-table");
        return sb.ToString();
    }
}
