/*
 * Records a fatal history event with no payload when a reservation has no tickets to
 * even-exchange. Record and RecordAsync both pass null as data, and only the fixed title is
 * overridden here.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WorkHistoryItemClassEnum = BrivoLio.History.WorkHistoryItemClassEnum;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemEvenExchangeNoTickets: HistoryItemBase
{
    private const int Id = 5105;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Fatal;

    public HistoryItemEvenExchangeNoTickets()
        : base(Id, ItemClass)
    { }

    public static HistoryEvent Record(DataContext context, GdsSession gdsSession)
    {
        // With null data there is nothing stored for a details view to read back.
        return Record(context, Id, ItemClass, gdsSession, null);
    }

    public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct = default)
    {
        return RecordAsync(context, Id, ItemClass, gdsSession, null, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "There are no tickets in the reservation."; // Invariant because it never used.
    }
}
