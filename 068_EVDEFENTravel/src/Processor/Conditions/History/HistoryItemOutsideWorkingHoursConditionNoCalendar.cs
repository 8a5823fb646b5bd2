/*
 * Records an informational history event when an outside-working-hours condition cannot reach its
 * calendar, and keeps the condition's calendar id for display. It uses RecordAsync rather than
 * FastRecordAsync, so the caller receives the created HistoryEvent, and ct defaults so it may be
 * omitted.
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

public class HistoryItemOutsideWorkingHoursConditionNoCalendar : HistoryItemConditionBase
{
    private const int Id = 7151;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
    public class Data : DataBase
    {
        public Guid? CalendarId { get; set; }
    }

    public HistoryItemOutsideWorkingHoursConditionNoCalendar() :
        base(Id, ItemClass)
    { }

    public static Task<HistoryEvent> RecordAsync(DataContext context, OutsideWorkingHoursCondition condition, CancellationToken ct = default)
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
        // If the payload cannot be read, both the title and the id interpolate as empty text,
        // leaving only the sentence after the colon.
        return $"{title}: The calendar with the id {data?.CalendarId} is not available.";
    }
}
