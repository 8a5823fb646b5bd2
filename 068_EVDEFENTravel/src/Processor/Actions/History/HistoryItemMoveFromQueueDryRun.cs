/*
 * Records that a PNR would have been moved from one queue to one or more others but was left in
 * place because of dry run mode. The title names the target queue when there is exactly one; with
 * several, ShowDetails lists each target on its own line.
 */
using System.Text;
using JetBrains.Annotations;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

/// <summary>
/// Informuje, že PNR by mělo být přesunuto do nové fronty ovšem, kvůli dry run módu to nebylo provedeno.
/// </summary>
[PublicAPI]
public class HistoryItemMoveFromQueueDryRun : HistoryItemBase
{
    private const int Id = 5312;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemMoveFromQueueDryRun()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public static Task RecordAsync(DataContext context, GdsSession session, GdsQueuePlacementId fromQueue, GdsQueuePlacementId[] toQueues, CancellationToken ct)
    {
        var data = new Data { FromQueue = fromQueue, ToQueues = toQueues };

        // Linked to the session and written through FastRecordAsync.
        return FastRecordAsync(context, Id, ItemClass, session, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        if (data == null)
            return "PNR should has been moved from one queue to another, but the move was ignored due to dry run mode.";

        var r = new StringBuilder("PNR should has been moved from queue ");
        r.Append(data.FromQueue);
        r.Append(" to ");
        // One target gives "from queue A to B"; a null, empty or multi-target list falls back to
        // the generic wording, and a multi-target list is shown by ShowDetails.
        if (data.ToQueues?.Length == 1)
            r.Append(data.ToQueues[0]);
        else
            r.Append(" another");

        r.Append(", but the move was ignored due to dry run mode.");

        return r.ToString();
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Null, empty or single-target lists give no details, because a single target already
        // appears in the title.
        if (data?.ToQueues == null || data.ToQueues.Length <= 1)
            return null;

        // Each queue id becomes one line through its ToString.
        return String.Join(Environment.NewLine, data.ToQueues.Select(x => x.ToString()));
    }

    public class Data
    {
        public GdsQueuePlacementId FromQueue { get; set; }
        public GdsQueuePlacementId[] ToQueues { get; set; }
    }
}
