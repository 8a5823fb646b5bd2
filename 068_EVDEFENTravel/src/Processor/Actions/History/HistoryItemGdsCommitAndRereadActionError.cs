/*
 * Records a warning when committing to the PNR and then rereading it fails, keeping the error list
 * and printing one message per line under a fixed title.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemGdsCommitAndRereadActionError : HistoryItemBase
{
    private const int Id = 5329;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public class Data
    {
        /// <summary>
        /// Because this is required, every initializer must set the list.
        /// </summary>
        public required string[] Errors { get; set; }
    }

    public HistoryItemGdsCommitAndRereadActionError() : base(Id, ItemClass) { }

    /// <summary>
    /// A null or empty errors argument is replaced by the session's LastCommandError, or by
    /// "Unknown error" if that is null. The stored list therefore always holds at least one entry.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string[] errors,
            CancellationToken ct = default) =>
        RecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            Errors = errors is { Length: > 0 }
                ? errors
                : [gdsSession.LastCommandError ?? "Unknown error"]
        }, ct);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return
            "Cannot commit changes to PNR and reread PNR.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // Messages are joined with the platform newline. A missing payload or list gives null.
        return data?.Errors == null ? null : string.Join(System.Environment.NewLine, data.Errors);
    }
}
