/*
 * Records a warning when dropping uncommitted GDS changes fails. It takes the message from the
 * session's last command error and returns the stored event to the caller.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemGdsIgnoreActionError : HistoryItemBase
{
    private const int Id = 5356;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public class Data
    {
        public string Error { get; set; }
    }

    public HistoryItemGdsIgnoreActionError() : base(Id, ItemClass) { }

    /// <summary>
    /// The message comes from gdsSession.LastCommandError as it stands when this runs. The caller
    /// passes no error text of its own.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession,
            CancellationToken ct = default) =>
        RecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            Error = gdsSession.LastCommandError
        }, ct);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return
            "Cannot ignore uncommited changes.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // The details are the stored message alone, or null when there is no payload.
        return data?.Error;
    }
}
