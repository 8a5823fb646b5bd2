/*
 * Records a warning when committing changes to the PNR fails, storing the error messages and
 * showing them one per line under a fixed title.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemGdsCommitActionError : HistoryItemBase
{
    private const int Id = 5327;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public class Data
    {
        public string[] Errors { get; set; }
    }

    public HistoryItemGdsCommitActionError() : base(Id, ItemClass) { }

    /// <summary>
    /// When errors is null or empty, the session's LastCommandError is stored unchanged as the only
    /// entry instead.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string[] errors,
            CancellationToken ct = default) =>
        RecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            Errors = errors is { Length: > 0 } ? errors : [ gdsSession.LastCommandError ]
        }, ct);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return
            "Cannot commit changes to PNR.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // Messages are joined with the platform newline. A missing payload or a missing error list
        // gives null.
        return data?.Errors == null ? null : string.Join(System.Environment.NewLine, data.Errors);
    }
}
