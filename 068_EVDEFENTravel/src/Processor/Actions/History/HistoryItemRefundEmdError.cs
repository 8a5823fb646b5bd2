/*
 * Records and shows an error in refunding EMDs. Record and RecordAsync store the EmdToRefund array
 * in Data and return the HistoryEvent created by the base Record methods. ShowTitle returns fixed
 * text. ShowDetails hands the stored EMDs to HistoryItemRefundEmdToRefund.DisplayEmdsToRefund,
 * passing true as its last argument.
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
    public class HistoryItemRefundEmdError : HistoryItemBase
    {
        private const int Id = 5409;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemRefundEmdError() : base(Id, ItemClass, SpecialIndicatorEnum.Default)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, EmdToRefund[] toRefund)
        {
            return Record(context, Id, ItemClass, gdsSession, new Data
                                                               {
                                                                   ToRefund = toRefund
                                                               });
        }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, EmdToRefund[] toRefund, CancellationToken ct = default)
        {
            return RecordAsync(context, Id, ItemClass, gdsSession, new Data
                                                               {
                                                                   ToRefund = toRefund
                                                               }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {            
            return "EMD refund error.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // No details are produced when the data or its array is missing; an empty array still
            // reaches DisplayEmdsToRefund.
            if (data?.ToRefund == null) return null;

            var sb = new StringBuilder();

            // Rendering is shared with HistoryItemRefundEmdToRefund, so the EMD list looks the
            // same in both event types.
            if (data.ToRefund != null) HistoryItemRefundEmdToRefund.DisplayEmdsToRefund(sb, data.ToRefund, true);

            return sb.ToString();
        }

        /// <summary>
        /// Holds the EMDs that were being refunded when the error occurred, as passed to Record.
        /// </summary>
        public class Data
        {
            public EmdToRefund[] ToRefund { get; set; }
        }
    }
}
