/*
 * Records an info-class history event stating that there was nothing to restore; its payload
 * carries no data.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;


namespace EVDEFEN.Travel.Processor.History;

public class HistoryItemRestoreSeatsAndOptionalServicesNoWork : HistoryItemBase
{
    private const int Id = 5605;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;


    public HistoryItemRestoreSeatsAndOptionalServicesNoWork() : base(Id, ItemClass)
    {
    }


    public static Task<HistoryEvent> RecordAsync(
        DataContext context, GdsSession session, CancellationToken ct)
    {
        // The stored Data is an empty instance; with no ShowDetails override here, only the title
        // is produced.
        return RecordAsync(context, Id, ItemClass, session, new Data { }, ct);
    }


    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        => "Nothing to restore";
    


    public class Data
    {
    }
}
