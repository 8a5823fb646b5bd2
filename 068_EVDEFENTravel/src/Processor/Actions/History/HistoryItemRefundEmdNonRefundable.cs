/*
 * Records a history entry with id 5404 in the Info class, titled as a non-refundable EMD case, and
 * stores the whole EmdToRefund array as its payload. The two record methods build the same Data
 * and differ only in calling the base recorder synchronously or asynchronously. ShowDetails
 * renders each stored entry as a block of text.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemRefundEmdNonRefundable : HistoryItemBase
    {
        private const int Id = 5404;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemRefundEmdNonRefundable()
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
            return "Non-refundable EMD";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = HistoryItemBase.GetData<Data>(historyEvent);

            // Null data or a null array gives no details. An empty array gives an empty string.
            if (data?.ToRefund == null)
                return null;

            StringBuilder sb = new StringBuilder();

            // Each EMD block holds "Nothing to refund." when that flag is set, then "Error: ..."
            // when Error has non-whitespace text, then Emd.ToString(true), then a blank separator
            // line. This is the same block layout that the no-work entry uses.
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
