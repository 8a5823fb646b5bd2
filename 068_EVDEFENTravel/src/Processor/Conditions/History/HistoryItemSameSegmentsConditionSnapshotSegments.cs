/*
 * Records and renders a debug history entry, under Id 7047, listing the flight segments a
 * same-segments condition read from a historical snapshot. RecordAsync saves the condition Id and
 * the snapshot segments as given. When CanFindConditionInScheme is false, it also saves the
 * display name truncated to 75 characters as a fallback title. ShowTitle quotes the title resolved
 * by GetTitle with width 80, and ShowDetails lists the segments.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History;


public class HistoryItemSameSegmentsConditionSnapshotSegments : HistoryItemConditionBase
{
    private const int Id = 7047;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

    public HistoryItemSameSegmentsConditionSnapshotSegments()
        : base(Id, WorkHistoryItemClassEnum.Debug)
    {
    }

    public static Task RecordAsync(DataContext context, SameSegmentsCondition condition, SnapshotFlightSegment[] segments, CancellationToken ct)
    {
        return HistoryItemBase.FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Debug, null, new Data()
        {
            ConditionId = condition.Id,
            Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75),
            Segments = segments
        }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = HistoryItemBase.GetData<Data>(historyEvent);

        var title = data?.GetTitle(historyEvent.GetScheme(context), 80);

        return $"Segments data from historical snapshot for \"{title}\".";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = HistoryItemBase.GetData<Data>(historyEvent);

        // A null payload, a null array and an empty array each give null details. Otherwise the
        // output has one line per segment, joined with "\n".
        return data?.Segments?.Length > 0 == true ? string.Join("\n", data.Segments.Select(x => x.ToHumanString())) : null;
    }

    public class Data : DataBase
    {
        public SnapshotFlightSegment[] Segments { get; set; }
    }
}
