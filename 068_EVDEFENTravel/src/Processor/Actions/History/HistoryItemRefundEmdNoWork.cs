/*
 * Records a history entry with id 5402 in the Info class, stating that there is no EMD to refund,
 * and keeps the whole EmdToRefund array as its payload. Record and RecordAsync build the same Data
 * and differ only in calling the base recorder synchronously or asynchronously. ShowDetails reads
 * the array back and writes one text block per EMD.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemRefundEmdNoWork : HistoryItemBase
    {
        private const int Id = 5402;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemRefundEmdNoWork()
            : base (Id, ItemClass)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, EmdToRefund[] emdsToRefund)
        {
            return HistoryItemBase.Record(context, Id, ItemClass, gdsSession, new Data
            {
                ToRefund = emdsToRefund
            });
        }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, EmdToRefund[] emdsToRefund, CancellationToken ct = default)
        {
            return HistoryItemBase.RecordAsync(context, Id, ItemClass, gdsSession, new Data
            {
                ToRefund = emdsToRefund
            }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "No EMD for refund.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = HistoryItemBase.GetData<Data>(historyEvent);

            // A missing payload or a null array gives null. An empty array instead gives an empty
            // string, because the loop appends nothing.
            if (data?.ToRefund == null)
                return null;

            StringBuilder sb = new StringBuilder();

            // Each block holds an optional "Nothing to refund." line, then an "Error:" line when
            // Error has non-whitespace text, then the EMD's ToString(true) text, then a blank line
            // that separates it from the next block. Both optional lines can appear together for
            // the same EMD.
            foreach (var refund in data.ToRefund)
            {
                if (refund.NothingToRefund)
                    sb.AppendLine("Nothing to refund.");

                if (!string.IsNullOrWhiteSpace(refund.Error))
                    sb.Append("Error: ").AppendLine(refund.Error);

                sb.AppendLine(refund.Emd.ToString(true));
                sb.AppendLine();
            }

            return sb.ToString();
        }

        public class Data
        {
            public EmdToRefund[] ToRefund { get; set; }
        }
    }
}
