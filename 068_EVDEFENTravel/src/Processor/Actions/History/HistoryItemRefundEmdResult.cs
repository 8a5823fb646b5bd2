/*
 * Records the closing history entry of an EMD refund, with id 5410 in the Info class, holding the
 * EmdToRefund array with each EMD's outcome. ShowTitle reduces the outcomes to one of four
 * headings. ShowDetails lists every EMD with its state through
 * HistoryItemRefundEmdToRefund.DisplayEmdsToRefund.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemRefundEmdResult : HistoryItemBase
    {
        private const int Id = 5410;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemRefundEmdResult()
            : base (Id, ItemClass)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, EmdToRefund[] toRefund)
        {
            return HistoryItemBase.Record(context, Id, ItemClass, gdsSession, new Data
            {
                ToRefund = toRefund
            });
        }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, EmdToRefund[] toRefund, CancellationToken ct = default)
        {
            return HistoryItemBase.RecordAsync(context, Id, ItemClass, gdsSession, new Data
            {
                ToRefund = toRefund
            }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = HistoryItemBase.GetData<Data>(historyEvent);

            // The headings are tried in order. If every Refunded is true, the title reports
            // success. If some are refunded and no EMD has Refunded false with an error (ignoring
            // nothing-to-refund EMDs), the title reports partial completion. If any EMD has
            // Refunded false with an error, it reports errors. Anything else, including null data,
            // falls back to the plain heading.
            if (data != null && data.ToRefund.Length > 0)
            {
                // Example: one EMD with Refunded true and one with Refunded null and no error. Not
                // all are refunded, one is, and none failed with an error, so the title is
                // "partially completed".
                if (data.ToRefund.All(x => x.Refunded.GetValueOrDefault()))
                    return "EMD refund completed successfully.";
                else if (data.ToRefund.Any(x => x.Refunded.GetValueOrDefault())
                            && !data.ToRefund.Any(x => x.Refunded == false && !x.NothingToRefund && !string.IsNullOrWhiteSpace(x.Error)))
                    return "EMD refund partially completed.";
                else if (data.ToRefund.Any(x => x.Refunded == false && !string.IsNullOrWhiteSpace(x.Error)))
                    return "EMD refund completed with errors.";
            }

            return "EMD refund completed.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = HistoryItemBase.GetData<Data>(historyEvent);
            if (data?.ToRefund == null)
                return null;

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.AppendLine("To refund:");
            // Passing true makes DisplayEmdsToRefund add each EMD's refund state.
            if (data.ToRefund != null) HistoryItemRefundEmdToRefund.DisplayEmdsToRefund(sb, data.ToRefund, true);

            return sb.ToString();
        }

        public class Data
        {
            public EmdToRefund[] ToRefund { get; set; }
        }
    }
}
