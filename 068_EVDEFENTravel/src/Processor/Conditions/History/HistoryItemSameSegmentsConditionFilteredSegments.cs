/*
 * Records and renders a debug history entry showing which segments a same-segments condition kept
 * after filtering to future segments only. RecordAsync turns the segment array into a
 * FlightSegmentVisualizer at record time. It also stores the condition Id, plus a fallback title
 * when the condition is not found in the scheme. ShowTitle puts the title resolved with width 50
 * before a fixed message, and ShowDetails prints the stored visualizer under a heading.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History;


public class HistoryItemSameSegmentsConditionFilteredSegments : HistoryItemConditionBase
{
    private const int Id = 7130;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

    public HistoryItemSameSegmentsConditionFilteredSegments()
        : base(Id, WorkHistoryItemClassEnum.Debug)
    {
    }

    public static Task RecordAsync(DataContext context, SameSegmentsCondition condition, IFlightSegment[] segments, CancellationToken ct)
    {
        return HistoryItemBase.FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Debug, null, new Data()
        {
            ConditionId = condition.Id,
            Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75),
            Segments = FlightSegmentVisualizer.Create(segments, true, false)
        }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = HistoryItemBase.GetData<Data>(historyEvent);

        var title = data?.GetTitle(historyEvent.GetScheme(context), 50);

        return $"{title}: Segments were filtered due to the requirement to check only future segments.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = HistoryItemBase.GetData<Data>(historyEvent);

        // Without a payload or stored segments there is nothing to print, so the details are null.
        if (data?.Segments == null)
            return null;

        var sb = new StringBuilder();

        sb.AppendLine("Segments to check:");
        // Print appends into the same builder after the heading line.
        data.Segments.Print(sb);

        return sb.ToString();
    }

    public class Data : DataBase
    {
        public FlightSegmentVisualizer Segments { get; set; }
    }
}
