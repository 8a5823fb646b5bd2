/*
 * Records an informational history event when an outside-working-days condition cannot use its
 * calendar, and saves the condition's calendar id so the title can name it. Unlike the TTL and
 * result events for the same condition, it uses RecordAsync rather than FastRecordAsync and hands
 * the created HistoryEvent back to the caller.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemOutsideWorkingDaysConditionNoCalendar : HistoryItemConditionBase
{
    private const int Id = 7154;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data : DataBase
    {
        public Guid? CalendarId { get; set; }
    }

    public HistoryItemOutsideWorkingDaysConditionNoCalendar() :
        base(Id, ItemClass)
    { }

    public static Task<HistoryEvent> RecordAsync(DataContext context, OutsideWorkingDaysCondition condition, CancellationToken ct = default)
    {
        var data = new Data
        {
            ConditionId = condition.Id,
            Title = CanFindConditionInScheme(context, condition.Id)
                ? null
                : condition.DisplayName.Truncate(75),
            CalendarId = condition.CalendarId
        };
        return RecordAsync(context, Id, ItemClass, null, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        var title = data?.GetTitle(historyEvent.GetScheme(context));
        // With no payload, both interpolated values become empty text, so the title reads ": The
        // calendar with the id  is not available."
        return $"{title}: The calendar with the id {data?.CalendarId} is not available.";
    }
}
