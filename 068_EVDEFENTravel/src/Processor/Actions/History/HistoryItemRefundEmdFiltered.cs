/*
 * Records and shows EMDs removed by a custom filter. Record and RecordAsync wrap the given
 * EmdToRefund array in Data and return the HistoryEvent created by the base Record methods.
 * ShowTitle returns fixed text, and ShowDetails prints each stored EMD.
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
    public class HistoryItemRefundEmdFiltered : HistoryItemBase
    {
        private const int Id = 5411;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

        public HistoryItemRefundEmdFiltered() : base(Id, ItemClass, SpecialIndicatorEnum.Default)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, EmdToRefund[] emdsToRefund)
        {
            return Record(context, Id, ItemClass, gdsSession, new Data
                                                               {
                                                                   ToRefund = emdsToRefund
                                                               });
        }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, EmdToRefund[] emdsToRefund, CancellationToken ct = default)
        {
            return RecordAsync(context, Id, ItemClass, gdsSession, new Data
                                                               {
                                                                   ToRefund = emdsToRefund
                                                               }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {            
            return "EMD filtered by custom filter.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // Missing data or a null array gives no details; an empty array gives an empty string.
            if (data?.ToRefund == null) return null;

            var sb = new StringBuilder();

            // Each EMD is written with ToString(true) followed by a blank line, which keeps the
            // entries apart. Every element and its Emd must be non-null here.
            foreach (var emd in data.ToRefund)
            {
                sb.AppendLine(emd.Emd.ToString(true));
                sb.AppendLine();
            }
            
            return sb.ToString();
        }

        /// <summary>
        /// Holds the EMDs passed to Record; ShowDetails reads only their Emd property.
        /// </summary>
        public class Data
        {
            public EmdToRefund[] ToRefund { get; set; }
        }
    }
}
