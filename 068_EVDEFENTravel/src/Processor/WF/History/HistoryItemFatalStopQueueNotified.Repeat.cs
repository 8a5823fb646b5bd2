/*
 * Records an info history entry saying a fatal stop was reported by placing the item on a queue,
 * storing the title, PCC, queue number and category given by the caller. ShowTitle reads these
 * back and names the queue as Pcc/QueueNo:Category, for example "ABC/5:C1". If the stored data
 * cannot be read, it falls back to a generic sentence without the queue.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemFatalStopQueueNotified : HistoryItemBase
    {
        private const int Id = 3138;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemFatalStopQueueNotified() : base(Id, ItemClass) { }

        public static void Record(DataContext context, IExternalSessionDescriptor gdsSession, string title, string pcc, int queueNo, string category)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                Title = title,
                Pcc = pcc,
                QueueNo = queueNo,
                Category = category
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            return data == null
                ? "Fatal stop notification is done through queue."
                : $"Fatal stop notification is done through queue {data.Pcc}/{data.QueueNo}:{data.Category}.";
        }



        public class Data
        {
            public string Title { get; set; }
            public string Pcc { get; set; }
            public int QueueNo { get; set; }
            public string Category { get; set; }
        }
    }
}
