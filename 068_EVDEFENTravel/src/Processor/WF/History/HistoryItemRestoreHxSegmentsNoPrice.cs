/*
 * Records an Error-class history event that holds only an error message. ShowDetails returns that
 * message as it was stored.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History;
public class HistoryItemRestoreHxSegmentsNoPrice : HistoryItemBase
{
    private const int Id = 3166;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemRestoreHxSegmentsNoPrice():base(Id, ItemClass)
    {
    }

    /// <summary>
    /// This calls the base RecordAsync rather than FastRecordAsync and passes on its HistoryEvent?
    /// result. The cancellation token is optional here.
    /// </summary>
    public static Task<HistoryEvent?> RecordAsync(DataContext context, GdsSession gdsSession, string error, CancellationToken ct = default)
    {
        return RecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            Error = error
        }, ct);
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "No current value for reservation after segments restore.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Returns null when the event has no Data payload or the stored Error was null.
        return data?.Error;
    }

    public class Data
    {
        public string? Error { get; set; }
    }
}
