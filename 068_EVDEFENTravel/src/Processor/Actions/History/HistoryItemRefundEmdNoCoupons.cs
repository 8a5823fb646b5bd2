/*
 * Records and renders a history entry with id 5403 in the Info class, listing the EMDs found to
 * have no coupons. Record and RecordAsync reduce each EmdToRefund to its display number and pass
 * the resulting Data to the base recorder, synchronously or asynchronously. ShowDetails reads the
 * same Data back and prints the numbers one per line.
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
    public class HistoryItemRefundEmdNoCoupons : HistoryItemBase
    {
        private const int Id = 5403;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemRefundEmdNoCoupons()
            : base (Id, ItemClass)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, EmdToRefund[] emds)
        {
            // Only the display numbers are stored, not the EmdToRefund objects, so the details can
            // show nothing beyond the numbers.
            return HistoryItemBase.Record(context, Id, ItemClass, gdsSession, new Data
            {
                Numbers = emds.Select(x => x.Emd.DisplayEmdNumber).ToArray()
            });
        }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, EmdToRefund[] emds, CancellationToken ct = default)
        {
            return HistoryItemBase.RecordAsync(context, Id, ItemClass, gdsSession, new Data
            {
                Numbers = emds.Select(x => x.Emd.DisplayEmdNumber).ToArray()
            }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "No coupons in EMD";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = HistoryItemBase.GetData<Data>(historyEvent);

            // Null data, a null array or an empty array gives null, meaning no detail text. For
            // example, three numbers give three lines joined by '\n' with no trailing newline.
            if (data?.Numbers == null || data.Numbers.Length == 0)
                return null;

            return string.Join('\n', data.Numbers);
        }

        public class Data
        {
            public string[] Numbers { get; set; }
        }
    }
}
