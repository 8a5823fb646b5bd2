/*
 * Records, as an error entry, the text of a failure to store the fares re-created before a void,
 * and shows it back. Unlike the step-based items, it derives from HistoryItemBase and its Data
 * carries no step id. The title names the GDS's own term for the fare through GdsSession.PqName,
 * falling back to Unknown when the entry has no data. The details are the stored error text, or
 * null.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

/// <summary>
/// Written when the fares re-created before a void could not be stored in the GDS.
/// </summary>
public class HistoryItemVoidTicketStorePqError : HistoryItemBase
{
    private const int Id = 5215;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public class Data
    {
        public GdsEnum Gds { get; set; }
        public string Error { get; set; }
    }

    public HistoryItemVoidTicketStorePqError() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, GdsSession session, string error, CancellationToken ct)
    {
        var data = new Data { Gds = session.GDSType, Error = error };
        return FastRecordAsync(context, Id, ItemClass, session, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return $"Cannot store the {GdsSession.PqName(data?.Gds ?? GdsEnum.Unknown)} re-created before void.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        return GetData<Data>(historyEvent)?.Error;
    }
}
