/*
 * Records an error-class history event for a failed attempt to announce a fatal stop through a GDS
 * queue. RecordAsync stores the title, the PCC, the queue number, the category and the error text.
 * ShowTitle renders the queue address, and ShowDetails returns the stored error.
 */
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemFatalStopQueueNotifyException : HistoryItemBase
    {
        private const int Id = 3139;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemFatalStopQueueNotifyException () : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        public static Task RecordAsync(DataContext context, WebLogBase.IExternalSessionDescriptor gdsSession, string title, string pcc, int queueNo, string category, string error, CancellationToken ct)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Title = title, Pcc = pcc, QueueNo = queueNo, Category = category, Error = error }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // The title uses the same PCC/queue:category format as the success item. With no Data
            // it falls back to a sentence without an address.
            return data == null ? "Cannot notify about fatal stop through GDS queue." : $"Cannot notify about fatal stop through GDS queue {data.Pcc}/{data.QueueNo}:{data.Category}.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Details are only the stored error text, and they are null when Data cannot be read.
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
