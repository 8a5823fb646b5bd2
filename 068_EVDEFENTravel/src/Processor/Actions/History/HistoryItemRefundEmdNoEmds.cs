/*
 * Records and titles a history entry with id 5400 in the Info class, noting that the reservation
 * holds no actual EMDs. The Data payload is empty, so both record paths pass only the id, the
 * class and the session to the base recorder. No ShowDetails override is defined here, so only the
 * fixed title describes the event.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemRefundEmdNoEmds : HistoryItemBase
    {
        private const int Id = 5400;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemRefundEmdNoEmds()
            : base (Id, ItemClass)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession)
        {
            return HistoryItemBase.Record(context, Id, ItemClass, gdsSession, new Data());
        }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct = default)
        {
            return HistoryItemBase.RecordAsync(context, Id, ItemClass, gdsSession, new Data(), ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "There are no actual EMDs in the reservation.";
        }

        public class Data
        {
        }
    }
}
