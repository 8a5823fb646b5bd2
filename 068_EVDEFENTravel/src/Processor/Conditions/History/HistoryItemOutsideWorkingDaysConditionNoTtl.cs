/*
 * Records a warning-class history event for an outside-working-days condition that had no TTL to
 * test, and the title reports this as a negative result. The payload holds only the condition id
 * and, when the scheme cannot resolve that id, the truncated display name.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemOutsideWorkingDaysConditionNoTtl : HistoryItemConditionBase
{
    private const int Id = 7153;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;
    public class Data : DataBase
    { }

    public HistoryItemOutsideWorkingDaysConditionNoTtl() :
        base(Id, ItemClass)
    { }

    public static Task RecordAsync(DataContext context, OutsideWorkingDaysCondition condition, CancellationToken ct)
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
        // A missing payload leaves the title empty, so the text then starts with the colon.
        return $"{title}: No TTL to check. Result of check is negative.";
    }
}
