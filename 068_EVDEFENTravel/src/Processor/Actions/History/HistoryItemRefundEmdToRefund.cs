/*
 * Records the ready-for-EMD-refund history entry, with id 5406 in the Info class, and holds the
 * shared text layout for lists of EmdToRefund. Recording goes through the base FastRecord path and
 * returns void or a plain Task. DisplayEmdsToRefund is public and static so that the office-error
 * and result entries can print the same EMD blocks, with or without refund state.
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
    public class HistoryItemRefundEmdToRefund : HistoryItemBase
    {
        private const int Id = 5406;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemRefundEmdToRefund()
            : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, GdsSession gdsSession, EmdToRefund[] emdsToRefunds)
        {
            HistoryItemBase.FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                ToRefunds = emdsToRefunds
            });
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, EmdToRefund[] emdsToRefunds, CancellationToken ct = default)
        {
            return HistoryItemBase.FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
            {
                ToRefunds = emdsToRefunds
            }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Ready for EMD refund.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = HistoryItemBase.GetData<Data>(historyEvent);

            // A missing or empty list gives no details at all.
            if ((data?.ToRefunds?.Length ?? 0) == 0)
                return null;

            StringBuilder sb = new StringBuilder();

            if (data.ToRefunds != null) DisplayEmdsToRefund(sb, data.ToRefunds, false);

            return sb.ToString();
        }

        /// <summary>
        /// Appends to the caller's builder instead of returning text, so callers can write a
        /// heading first. A null array appends nothing.
        /// </summary>
        public static void DisplayEmdsToRefund(StringBuilder sb, EmdToRefund[] ticketsToRefund, bool showState)
        {
            if (ticketsToRefund == null)
                return;

            foreach (var refund in ticketsToRefund)
            {
                sb.AppendLine(refund.Emd.ToString(true));

                if (!string.IsNullOrWhiteSpace(refund.WaiverCode))
                    sb.AppendFormat("Waiver code: {0}\n", refund.WaiverCode);

                // With showState, only the first matching status is written. The order is:
                // refunded, with an amount or a full stop; nothing to refund and no error;
                // Refunded false; not processed with the error; plain not processed.
                if (showState)
                {
                    if (refund.Refunded == true)
                    {
                        sb.Append("\tRefunded");

                        // The amount is printed only when a total exists and its Amount has a
                        // value, as ": " plus ToMoneyString. Otherwise the line ends with ".".
                        if (refund.RefundTotal != null && refund.RefundTotal.Amount.HasValue)
                            sb.AppendFormat(": {0}", refund.RefundTotal.ToMoneyString());
                        else
                            sb.Append('.');

                        sb.AppendLine();
                    }
                    else if (refund.NothingToRefund && string.IsNullOrWhiteSpace(refund.Error))
                        sb.AppendLine("\tNothing to refund due to 0 value");
                    else if (refund.Refunded == false)
                        sb.Append("\tNot refunded");
                    else if (!string.IsNullOrWhiteSpace(refund.Error))
                        sb.Append("\tNot processed: ").AppendLine(refund.Error);
                    else
                        sb.AppendLine("\tNot processed.");

                    // An "Error:" line follows any status whenever Error has text. Because "Not
                    // refunded" ends without a newline, that error text continues on the same
                    // line.
                    if (!string.IsNullOrWhiteSpace(refund.Error))
                        sb.Append("Error: ").AppendLine(refund.Error);
                }
                sb.AppendLine();
            }
        }

        public class Data
        {
            public EmdToRefund[] ToRefunds { get; set; }
        }
    }
}
