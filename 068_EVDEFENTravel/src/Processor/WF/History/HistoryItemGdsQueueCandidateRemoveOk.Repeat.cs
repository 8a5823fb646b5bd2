/*
 * Records that a reservation was removed from the named GDS queue, as the success counterpart of
 * the queue removal error, attached to the session and the scheme instance. ShowTitle appends the
 * stored queue name. If the data cannot be read, the name is null and the sentence ends with a
 * bare period, because concatenation treats null as empty.
 */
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

        public HistoryItemGdsQueueCandidateRemoveOk() : base(Id, ItemClass) { }

        public static void Record(DataContext context, GdsSession gdsSession, SchemeInstance instance, string queue)
        {
            FastRecord(context, Id, ItemClass, gdsSession, instance, new Data
            {
                Queue = queue
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            return "Reservation successfully removed from the GDS queue " + data?.Queue + ".";
        }


        public class Data
        {
            public string Queue { get; set; }
        }
    }
}
