/*
 * Records and shows a queue placement that was skipped because of dry run mode. Record and
 * RecordAsync wrap the target queue ids in Data and pass them with the GDS session to the base
 * FastRecord helpers. ShowTitle and ShowDetails read that Data back. The title names the queue
 * only when exactly one was given, and the details list the queues only when there are several, so
 * each queue appears in just one of the two texts.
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
    public class HistoryItemPlaceToQueueActionDryRun : HistoryItemBase
    {
        private const int Id = 5140;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

        public HistoryItemPlaceToQueueActionDryRun() : base(Id, ItemClass, SpecialIndicatorEnum.Default)
        {
        }

        public static void Record(DataContext context, GdsSession gdsSession, GdsQueuePlacementId[] toQueues)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data {ToQueues = toQueues});
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsQueuePlacementId[] toQueues, CancellationToken ct = default)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data {ToQueues = toQueues}, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data == null) return "The PNR should has been queued, but the allocation was ignored due to the dry run mode.";

            var sb = new StringBuilder("The PNR should has been queued to");

            // A null or empty ToQueues also takes the else branch, so the title then reads as
            // several queues.
            if (data.ToQueues?.Length == 1) sb.Append(" queue ").Append(data.ToQueues[0]);
            else sb.Append(" several queues");
            
            sb.Append(", but the allocation was ignored due to dry run mode.");

            return sb.ToString();
        }
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // Returns null for zero or one queue, because the title already covers that case;
            // otherwise each queue's ToString goes on its own line.
            if (data?.ToQueues == null || data.ToQueues.Length <= 1) return null;

            return string.Join(Environment.NewLine, data.ToQueues.Select(x => x.ToString()));
        }

        public class Data
        {
            public GdsQueuePlacementId[] ToQueues { get; set; }
        }
    }
}
