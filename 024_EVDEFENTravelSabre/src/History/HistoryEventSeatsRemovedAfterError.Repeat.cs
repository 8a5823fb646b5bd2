/*
 * Records and renders a history event for seats removed from a segment after an error. Record
 * stores the error, segment number and removed seats as Data under Id 11002 with the BookingAction
 * class. ShowTitle and ShowDetails read that payload back through GetData to build the heading and
 * the body.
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
    public class HistoryEventSeatsRemovedAfterError : HistoryItemBase
    {
        private const int Id = 11002;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.BookingAction;

        public HistoryEventSeatsRemovedAfterError() : base(Id, ItemClass,SpecialIndicatorEnum.None)
        {
        }

        public static void Record(
            DataContext context,
            GdsSession gdsSession,
            string error,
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
                    SegmentNo = segmentNo,
                    Seats = seats
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            return $"Remove seats from itinerary for segment {data?.SegmentNo} after error.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;
            var sb = new StringBuilder();

            if (!string.IsNullOrWhiteSpace(data.Error))
            {
                sb.Append("Error: ");
                sb.AppendLine(data.Error);
            }

            // A null or empty Seats array skips the whole list, header included.
            if (data.Seats?.Length > 0)
            {
                sb.AppendLine("Removed seats");
                foreach (var seat in data.Seats)
                {
                    // Each seat is written as a tab followed by its SeatNumber on its own line,
                    // under the "Removed seats" header.
                    sb.Append("\t").AppendLine(seat.SeatNumber);
                }
            }

            // Null comes back when there is neither error text nor any seat, so no empty body is
            // returned.
            return sb.Length == 0 ? null : sb.ToString();
        }

        public class Data
        {
            public string Error { get; set; }
            public int SegmentNo { get; set; }
            public GdsReservedSeat[] Seats { get; set; }
        }
    }
}
