/*
 * Records and renders a debug history entry stating that a same-segments condition had no segments
 * to check and so came out negative. RecordAsync stores only the condition Id and, when the
 * condition cannot be found in the scheme, its display name cut to 75 characters. ShowTitle builds
 * its message from the title resolved through GetTitle with width 50.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History;


public class HistoryItemSameSegmentsConditionNoSegments : HistoryItemConditionBase
{
    private const int Id = 7131;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

    public HistoryItemSameSegmentsConditionNoSegments()
        : base(Id, WorkHistoryItemClassEnum.Debug)
    {
    }

    public static Task RecordAsync(DataContext context, SameSegmentsCondition condition, CancellationToken ct)
    {
        return HistoryItemBase.FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Debug, null, new Data()
        {
            ConditionId = condition.Id,
            Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75)
        }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = HistoryItemBase.GetData<Data>(historyEvent);

        var title = data?.GetTitle(historyEvent.GetScheme(context), 50);

        return $"{title}: No segments to check. Result of check is negative.";
    }

    /// <summary>
    /// Adds no fields of its own, so ConditionId and Title set in RecordAsync make up the whole
    /// payload.
    /// </summary>
    public class Data : DataBase
    {
    }
}
