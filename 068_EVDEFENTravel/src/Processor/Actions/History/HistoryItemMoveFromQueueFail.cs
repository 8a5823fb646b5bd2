/*
 * Records a failed move of a PNR from one queue to others, with an error text, and renders the
 * target queues and the error. RecordAsync prefers the given errors and warnings joined one per
 * line, and falls back to the session's last command error when that array is null or empty. The
 * title ends with the single target, or with an opening for the list that ShowDetails prints.
 */
using System.Text;
using JetBrains.Annotations;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

/// <summary>
/// Informuje, že PNR nebylo úspěšně přesunuto z jedné fronty na druhou.
/// </summary>
[PublicAPI]
public class HistoryItemMoveFromQueueFail : HistoryItemBase
{
    private const int Id = 5313;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemMoveFromQueueFail()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession session, GdsQueuePlacementId fromQueue, GdsQueuePlacementId[] toQueues, string[] errorsAndWarnings, CancellationToken ct = default)
    {
        // Example: ["E1", "W2"] becomes "E1" and "W2" on separate lines; null or [] gives
        // session.LastCommandError, or null when the session is null as well.
        var data = new Data
                   {
                       FromQueue = fromQueue,
                       ToQueues = toQueues,
                       Error = (errorsAndWarnings is { Length: > 0 } ? String.Join(Environment.NewLine, errorsAndWarnings) : null)
                               ?? session?.LastCommandError
                   };

        return RecordAsync(context, Id, ItemClass, session, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) 
            return "Error on PNR move from one queue to another.";
        
        var r = new StringBuilder("Error on PNR move from queue ");
        r.Append(data.FromQueue);
        r.Append(" to ");
        // Exactly one target is named in the title; any other count ends it with "following
        // queues:".
        if (data.ToQueues?.Length == 1)
            r.Append(data.ToQueues[0]);
        else
            r.Append(" following queues:");

        return r.ToString();
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        var r = new StringBuilder();

        // Targets are listed only when there are two or more, matching the title, which already
        // names a single target.
        if (data?.ToQueues?.Length > 1)
        {
            foreach (var i in data.ToQueues)
            {
                r.AppendLine(i.ToString());
            }
        }

        // The error comes after the queue list; with neither a list nor an error the result is an
        // empty string, not null.
        if (data?.Error != null)
        {
            r.AppendLine("Error:");
            // Append rather than AppendLine, so the text ends right after the error without a
            // trailing newline.
            r.Append(data.Error);
        }

        return r.ToString();
    }

    public class Data
    {
        public GdsQueuePlacementId FromQueue { get; set; }
        public GdsQueuePlacementId[] ToQueues { get; set; }
        public string Error { get; set; }
    }
}
