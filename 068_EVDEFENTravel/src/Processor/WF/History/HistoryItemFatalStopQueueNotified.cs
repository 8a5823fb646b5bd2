/*
 * Records an informational history event saying a fatal stop was announced through a GDS queue,
 * and shows the target queue in its title. RecordAsync stores a title, the PCC, the queue number
 * and a category. ShowTitle reads them back and formats the queue address.
 */
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemFatalStopQueueNotified : HistoryItemBase
    {
        private const int Id = 3138;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemFatalStopQueueNotified() : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        public static Task RecordAsync(DataContext context, WebLogBase.IExternalSessionDescriptor gdsSession, string title, string pcc, int queueNo, string category, CancellationToken ct)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Title = title, Pcc = pcc, QueueNo = queueNo, Category = category }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // Pcc "ABC", QueueNo 12 and Category "3" give "...through queue ABC/12:3.". Without
            // Data, the sentence has no address.
            return data == null ? "Fatal stop notification is done through queue." : $"Fatal stop notification is done through queue {data.Pcc}/{data.QueueNo}:{data.Category}.";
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
