/*
 * Records an error entry when removing a reservation from a GDS queue fails, attached to both the
 * session and the scheme instance. It stores the queue name and the error text. ShowTitle names
 * the queue, and ShowDetails returns the error, or null when the stored data cannot be read.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemGdsQueueCandidateRemoveError : HistoryItemBase
    {
        private const int Id = 3127;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemGdsQueueCandidateRemoveError() : base(Id, ItemClass) { }

        public static void Record(DataContext context, GdsSession gdsSession, SchemeInstance instance, string queue, string error = null)
        {
            FastRecord(context, Id, ItemClass, gdsSession, instance, new Data
            {
                Queue = queue,
                Error = error ?? gdsSession.LastCommandError
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            return "Reservation cannot be removed from the GDS queue " + data?.Queue + ".";
        }


        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            return data?.Error;
        }



        public class Data
        {
            public string Queue { get; set; }
            public string Error { get; set; }
        }
    }
}
