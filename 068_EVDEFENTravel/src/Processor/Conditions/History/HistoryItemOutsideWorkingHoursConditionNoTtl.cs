/*
 * Records a warning-class history event for an outside-working-hours condition that found no TTL
 * to evaluate, which the title reports as a negative check. Besides the condition id, the payload
 * keeps the truncated display name only when the scheme can no longer resolve that id.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemOutsideWorkingHoursConditionNoTtl : HistoryItemConditionBase
{
    private const int Id = 7150;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;
    public class Data : DataBase
    { }

    public HistoryItemOutsideWorkingHoursConditionNoTtl() :
        base(Id, ItemClass)
    { }

    public static Task RecordAsync(DataContext context, OutsideWorkingHoursCondition condition, CancellationToken ct)
    {
        var data = new Data
        {
            ConditionId = condition.Id,
            Title = CanFindConditionInScheme(context, condition.Id)
                ? null
                : condition.DisplayName.Truncate(75)
        };
        return FastRecordAsync(context, Id, ItemClass, null, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        var title = data?.GetTitle(historyEvent.GetScheme(context));
        // A null payload gives a null title, so the message then begins with the colon.
        return $"{title}: No TTL to check. Result of check is negative.";
    }
}
