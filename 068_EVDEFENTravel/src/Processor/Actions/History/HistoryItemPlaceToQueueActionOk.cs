/*
 * Records and shows a successful queue placement of a PNR. Record and RecordAsync use the base
 * FastRecord helpers to store two things in Data: the target queue ids and whether the queue
 * number came from the agent. ShowTitle builds a one-line summary from that flag and the queue
 * count, and ShowDetails lists the queues when there is more than one.
 */
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemPlaceToQueueActionOk : HistoryItemBase
    {
        private const int Id = 5141;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

        public HistoryItemPlaceToQueueActionOk() : base(Id, ItemClass, SpecialIndicatorEnum.Default)
        {
        }

        public static void Record(DataContext context, GdsSession gdsSession, GdsQueuePlacementId[] toQueues, bool queueNumberFromAgent)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data {ToQueues = toQueues, QueueNumberFromAgent = queueNumberFromAgent});
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsQueuePlacementId[] toQueues, bool queueNumberFromAgent, CancellationToken ct = default)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data {ToQueues = toQueues, QueueNumberFromAgent = queueNumberFromAgent}, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data == null) return "PNR is placed on queue.";

            var sb = new StringBuilder("PNR is placed on ");

            // The flag only inserts wording before the queue part; it does not change which queues
            // are shown.
            if (data.QueueNumberFromAgent)
                sb.Append(" the agent's personal ");

            // Exactly one queue is named in the title. Null, empty or several queues take the else
            // branch, and when there are several the list appears in ShowDetails.
            if (data.ToQueues?.Length == 1) sb.Append("queue ").Append(data.ToQueues[0]).Append('.');
            else sb.Append(" several queues:");

            return sb.ToString();
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // Returns null for zero or one queue so a single queue is not repeated. Otherwise each
            // queue's ToString goes on its own line, joined with Environment.NewLine.
            if (data?.ToQueues == null || data.ToQueues.Length <= 1) return null;

            return string.Join(Environment.NewLine, data.ToQueues.Select(x => x.ToString()));
        }

        public class Data
        {
            public GdsQueuePlacementId[] ToQueues { get; set; }
            public bool QueueNumberFromAgent { get; set; }
        }
    }
}
