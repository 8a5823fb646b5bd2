/*
 * Records an Info history event with no payload, noting that there are no schedule changes for
 * restoring HX segments. Only a fixed title is shown.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History;
public class HistoryItemRestoreHxSegmentsNoSC : HistoryItemBase
{
    private const int Id = 3161;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemRestoreHxSegmentsNoSC():base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct)
    {
        // The payload is null, so there is nothing for a details view to read, and this class does
        // not override ShowDetails.
        return FastRecordAsync(context, Id, ItemClass, gdsSession, null, ct);
    }


    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "There is no schedule changes for restoring HX segments.";
    }

}
