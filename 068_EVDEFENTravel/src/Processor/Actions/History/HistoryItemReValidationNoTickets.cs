/*
 * Records that the reservation holds no tickets. No payload is stored, and the title is a fixed
 * sentence. Record and RecordAsync differ only in being synchronous or returning a Task.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemReValidationNoTickets : HistoryItemBase
    {
        const int Id = 5099;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemReValidationNoTickets()
            : base (Id, ItemClass)
        { }

        public static HistoryEvent Record(
            DataContext context,
            GdsSession gdsSession)
        {
            // null is passed as the data because the event carries nothing beyond its id.
            // ShowTitle never reads a payload.
            return Record (context, Id, ItemClass, gdsSession, null);
        }

        public static Task<HistoryEvent> RecordAsync(
            DataContext context,
            GdsSession gdsSession, CancellationToken ct = default)
        {
            return RecordAsync(context, Id, ItemClass, gdsSession, null, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "There are no tickets in the reservation.";
        }
    }
}
