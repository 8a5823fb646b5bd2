/*
 * Records that reporting a fatal stop through a GDS queue failed, keeping the queue details
 * together with the error text, as the error counterpart of the queue notification entry.
 * ShowTitle names the queue in the same Pcc/QueueNo:Category form, or leaves it out when the
 * stored data is missing. ShowDetails exposes only the error and returns null when there is no
 * data.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemFatalStopQueueNotifyException : HistoryItemBase
    {
        private const int Id = 3139;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemFatalStopQueueNotifyException() : base(Id, ItemClass) { }

        /// <summary>
        /// The session parameter is an IExternalSessionDescriptor rather than a GdsSession, so the
        /// caller is not limited to a GDS session object. The queue number is a plain int and is
        /// always stored, even when other fields are null.
        /// </summary>
        public static void Record(DataContext context, IExternalSessionDescriptor gdsSession, string title, string pcc, int queueNo, string category, string error)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                Title = title,
                Pcc = pcc,
                QueueNo = queueNo,
                Category = category,
                Error = error
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            return data == null
                ? "Cannot notify about fatal stop through GDS queue."
                : $"Cannot notify about fatal stop through GDS queue {data.Pcc}/{data.QueueNo}:{data.Category}.";
        }


        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            return data?.Error;
        }

        public class Data
        {
            public string Title { get; set; }
            public string Pcc { get; set; }
            public int QueueNo { get; set; }
            public string Category { get; set; }
            public string Error { get; set; }
        }
    }
}
