/*
 * Records and renders a history event for a failed attempt to remove seats from a segment after an
 * earlier error. Record stores both errors, the segment number and the seats meant for removal as
 * Data under Id 11003 with the BookingAmedise class. ShowDetails rebuilds up to three sections
 * from that payload in a fixed order: initial error, removal error, then the seat list.
 */
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Sabre.History
{
    public class HistoryEventSeatsRemoveErrorAfterError : HistoryItemBase
    {
        private const int Id = 11003;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.BookingAmedise;

        public HistoryEventSeatsRemoveErrorAfterError() : base(Id, ItemClass,SpecialIndicatorEnum.None)
        {
        }

        public static void Record(
            DataContext context,
            GdsSession gdsSession,
            string error,
            string removeError,
            int segmentNo,
            GdsReservedSeat[] seats)
        {
            FastRecord(
                context,
                Id,
                ItemClass,
                gdsSession,
                new Data
                {
                    Error = error,
                    RemoveError = removeError,
                    SegmentNo = segmentNo,
                    Seats = seats
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            return $"Error on remove seats from itinerary for segment {data?.SegmentNo}.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;
            var sb = new StringBuilder();

            // Each error section is added only when its text is not whitespace, so either can be
            // absent independently.
            if (!string.IsNullOrWhiteSpace(data.Error))
            {
                sb.Append("Initial error: ");
                sb.AppendLine(data.Error);
            }

            if (!string.IsNullOrWhiteSpace(data.RemoveError))
            {
                sb.Append("Remove seats error: ");
                sb.AppendLine(data.RemoveError);
            }

            if (data.Seats?.Length > 0)
            {
                sb.AppendLine("Seats should be removed:");
                // Every seat becomes a tab-indented line of its SeatNumber; with seats 12A and 12B
                // the block is the header line, then "\t12A" and "\t12B".
                foreach (var seat in data.Seats)
                {
                    sb.Append("\t").AppendLine(seat.SeatNumber);
                }
            }

            // With both errors blank and no seats, null is returned.
            return sb.Length == 0 ? null : sb.ToString();
        }

        public class Data
        {
            public string Error { get; set; }
            public string RemoveError { get; set; }
            public int SegmentNo { get; set; }
            public GdsReservedSeat[] Seats { get; set; }
        }
    }
}
