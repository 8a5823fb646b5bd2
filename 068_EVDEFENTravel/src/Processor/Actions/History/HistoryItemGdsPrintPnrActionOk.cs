/*
 * Records an informational event that the PNR was sent for printing; the payload is empty and the
 * title is a fixed sentence.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemGdsPrintPnrActionOk : HistoryItemBase
{
    private const int Id = 5040;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data;
        
    public HistoryItemGdsPrintPnrActionOk() : base(Id, ItemClass) { }

    /// <summary>
    /// HistoryItemGdsPrintPnrActionError records the failing case. This item stores nothing beyond
    /// the session.
    /// </summary>
    public static Task RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct) =>
        FastRecordAsync(context, Id, ItemClass, gdsSession, new Data(), ct);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "PNR sent for printing.";
    }
}
