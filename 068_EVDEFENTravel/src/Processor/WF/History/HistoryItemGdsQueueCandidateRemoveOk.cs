/*
 * Records an informational event, tied to a scheme instance, for a successful removal of a
 * reservation from a GDS queue. Only the queue name is stored, and the title reads it back.
 */
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemGdsQueueCandidateRemoveOk : HistoryItemBase
    {
        private const int Id = 3126;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemGdsQueueCandidateRemoveOk() : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, SchemeInstance instance, string queue, CancellationToken ct)
        {
            // The queue name is the only payload. The session and instance go to FastRecordAsync
            // separately.
            return FastRecordAsync(context, Id, ItemClass, gdsSession, instance, new Data { Queue = queue }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A null Data leaves the queue name empty in the sentence.
            return "Reservation successfully removed from the GDS queue " + data?.Queue + ".";
        }

        public class Data
        {
            public string Queue { get; set; }
        }
    }
}
