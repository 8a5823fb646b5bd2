/*
 * Records a history entry with id 5347 in the Info class, listing EMD numbers that contain a
 * non-refundable coupon. Unlike the other refund entries, it stores plain numbers supplied by the
 * caller rather than EmdToRefund objects. ShowTitle and ShowDetails both read the number array
 * back from the stored data.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemRefundNonRefundableEmd : HistoryItemBase
    {
        private const int Id = 5347;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemRefundNonRefundableEmd()
            : base (Id, ItemClass)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string[] emdNumbers)
        {
            return HistoryItemBase.Record(context, Id, ItemClass, gdsSession, new Data
            {
                EmdNumbers = emdNumbers
            });
        }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string[] emdNumbers, CancellationToken ct = default)
        {
            return HistoryItemBase.RecordAsync(context, Id, ItemClass, gdsSession, new Data
            {
                EmdNumbers = emdNumbers
            }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = HistoryItemBase.GetData<Data>(historyEvent);
            // The title is plural only for more than one number. One number gives "EMD
            // contain...", and two give "EMDs contain...".
            return "EMD" + (data.EmdNumbers.Length > 1 ? "s" : "")  + " contain NonRefundable coupon";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = HistoryItemBase.GetData<Data>(historyEvent);

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The details span three lines: a heading, the numbers joined by a comma and a space,
            // then the closing phrase with no trailing newline.
            sb.AppendLine("EMD with numbers: ");
            sb.Append(string.Join(", ", data.EmdNumbers));
            sb.AppendLine();
            sb.Append("contain NonRefundable coupon");
            return sb.ToString();
        }

        public class Data
        {
            public string[] EmdNumbers { get; set; }
        }
    }
}
