/*
 * Records an entry that carries no Data, since FastRecordAsync is passed null, and renders fixed
 * title and detail texts. Neither method reads the event, so the output is the same for every
 * recorded instance.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

/// <summary>
/// Отсутствуют маркетинговые перевозчики.
/// </summary>
public class HistoryItemWriteVendorRemarkMarketingCarriersNotFound : HistoryItemBase
{
    private const int Id = 5490;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemWriteVendorRemarkMarketingCarriersNotFound() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, gdsSession, null, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Marketing carriers not found.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        // The YY carrier named here is fixed text, not a value taken from the event.
        return "Vendor remark will be written for YY carrier";
    }
}
