/*
 * Records a successful move of a PNR from one queue to one or more others. The title names the
 * source and, for a single target, that target, and ShowDetails lists the targets only when there
 * are several.
 */
using System.Text;
using JetBrains.Annotations;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

/// <summary>
/// Informuje, že PNR bylo úspěšně přesunuto z jedné fronty na druhou.
/// </summary>
[PublicAPI]
public class HistoryItemMoveFromQueueOk : HistoryItemBase
{
    private const int Id = 5311;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemMoveFromQueueOk()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public static Task RecordAsync(DataContext context, GdsSession session, GdsQueuePlacementId fromQueue, GdsQueuePlacementId[] toQueues, CancellationToken ct)
    {
        var data = new Data { FromQueue = fromQueue, ToQueues = toQueues };

        // Linked to the session and written through FastRecordAsync, like the dry-run variant.
        return FastRecordAsync(context, Id, ItemClass, session, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) 
            return "PNR is moved from one queue to another.";
        
        var r = new StringBuilder("PNR is moved from queue ");
        r.Append(data.FromQueue);
        r.Append(" to ");
        // One target gives "PNR is moved from queue A to B"; otherwise the title ends with
        // "following queues:" and the list comes from ShowDetails.
        if (data.ToQueues?.Length == 1)
            r.Append(data.ToQueues[0]);
        else
            r.Append(" following queues:");

        return r.ToString();
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Returns null for zero or one target, so a single target is not repeated below the title.
        if (data?.ToQueues == null || data.ToQueues.Length <= 1)
            return null;

        return string.Join(Environment.NewLine, data.ToQueues.Select(x => x.ToString()));
    }

    public class Data
    {
        public GdsQueuePlacementId FromQueue { get; set; }
        public GdsQueuePlacementId[] ToQueues { get; set; }
    }
}
