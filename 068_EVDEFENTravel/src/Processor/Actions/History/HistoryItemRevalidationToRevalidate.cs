/*
 * Records the coupon and segment pairs chosen for revalidation through the base FastRecordAsync.
 * ShowDetails renders them as plain text grouped by ticket.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemRevalidationToRevalidate : HistoryItemBase
    {
        private const int                        Id        = 5102;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemRevalidationToRevalidate() : base(Id, ItemClass) { }
        
        public static Task RecordAsync(DataContext context, GdsSession gdsSession, RevalidationPair[] toReValidate, CancellationToken ct)
        {
            var _data = new Data
                        {
                                ToReValidate = toReValidate
                        };

            return FastRecordAsync(context, Id, ItemClass, gdsSession, _data, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        => "Ready for coupon revalidation.";

        /// <summary>
        /// Returns null for missing data and for an empty array alike. A ticket header is written
        /// each time TicketNo differs from the pair before it, and a blank line ends every pair.
        /// </summary>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var _data = GetData<Data>(historyEvent);
            if ((_data?.ToReValidate?.Length ?? 0) == 0) return null;

            var _sb = new System.Text.StringBuilder();
            
            _sb.AppendLine("Coupon segment pairs for revalidation:");

            string _lastTicket = null;
 
            foreach (var _pair in _data.ToReValidate)
            {
                if (_lastTicket != _pair.Coupon.TicketNo)
                {
                    _sb.AppendFormat("Ticket #{0}\n", _pair.Coupon.TicketNo);
                    _lastTicket = _pair.Coupon.TicketNo;
                }
                
                // Here the coupon is formatted through its default ToString by the format string.
                // The other revalidation items call ToString(false).
                _sb.AppendFormat("Coupon:  {0}\n", _pair.Coupon);
                _sb.AppendFormat("Segment: {0}\n", _pair.FlightSegment.ToHumanString(false));
                _sb.AppendLine();
            }

            return _sb.ToString();
        }

        public class Data
        {
            public RevalidationPair[] ToReValidate { get; set; }
        }
    }
}
