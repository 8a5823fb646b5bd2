/*
 * Records a Warning history event, id 5216, saying a void goes ahead without valid pricing.
 * RecordAsync passes null to FastRecordAsync instead of a Data payload, and the title is fixed
 * text.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemVoidTicketNoMaskPermitted: HistoryItemBase
{
    private const int Id = 5216;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public class Data
    {
    }

    public HistoryItemVoidTicketNoMaskPermitted() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, GdsSession session, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, session, null, ct);
    }


    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Void action is set to ignore the availability of valid pricing. Reservation will not contain valid pricing after tickets have been voided.";
    }
}
