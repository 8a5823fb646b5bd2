/*
 * Records and renders a debug history entry with the outcome of a same-segments condition: the
 * segments found in similar pairs, or none. RecordAsync flattens the pairs into a de-duplicated,
 * ordered segment list held in a FlightSegmentVisualizer. A null Segments value stands for
 * "nothing found". ShowTitle uses it to pick its message, and ShowDetails uses it to return null.
 */
using System.Collections.Generic;
using System.Linq;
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


public class HistoryItemSameSegmentsConditionResult : HistoryItemConditionBase
{
    private const int Id = 7132;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

    public HistoryItemSameSegmentsConditionResult()
        : base(Id, WorkHistoryItemClassEnum.Debug)
    {
    }

    public static Task RecordAsync(DataContext context, SameSegmentsCondition condition, List<SameSegmentsCondition.SimilarPair> similarPairs, CancellationToken ct)
    {
        return HistoryItemBase.FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Debug, null, new Data()
        {
            ConditionId = condition.Id,
            Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75),
            Segments = similarPairs?.Count > 0 ? FlightSegmentVisualizer.Create(similarPairs.SelectMany(p => new IFlightSegment[2] { p.S1, p.S2 }).DistinctBy(x => x.SegmentNumber).OrderBy(x => x.SegmentNumber), true, false) : null
        }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = HistoryItemBase.GetData<Data>(historyEvent);

        var title = data?.GetTitle(historyEvent.GetScheme(context), 50);

        // The choice rests on Segments being null, so a missing payload also reads as "no similar
        // segments".
        return data?.Segments != null ? $"{title}: Similar segments have been found:" : $"{title}: No similar segments found.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = HistoryItemBase.GetData<Data>(historyEvent);

        if (data?.Segments == null)
            return null;

        var sb = new StringBuilder();

        sb.AppendLine("Similar segments:");
        data.Segments.Print(sb);

        return sb.ToString();
    }

    public class Data : DataBase
    {
        public FlightSegmentVisualizer Segments { get; set; }
    }
}
