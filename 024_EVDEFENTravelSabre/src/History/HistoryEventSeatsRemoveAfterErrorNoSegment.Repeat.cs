/*
 * Records and renders a history event saying a segment was absent from the reservation when seat
 * removal was tried after an error. Record stores the error and segment number as Data under Id
 * 11007, the same payload shape as the no-seats event. ShowDetails reads it back through GetData.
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
    public class HistoryEventSeatsRemoveAfterErrorNoSegment : HistoryItemBase
    {
        private const int Id = 11007;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.BookingAction;

        public HistoryEventSeatsRemoveAfterErrorNoSegment() : base(Id, ItemClass,SpecialIndicatorEnum.None)
        {
        }

        public static void Record(
            DataContext context,
            GdsSession gdsSession,
            string error,
            int segmentNo)
        {
            FastRecord(
                context,
                Id,
                ItemClass,
                gdsSession,
                new Data
                {
                    Error = error,
                    SegmentNo = segmentNo
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // For a payload with SegmentNo 3 the title reads "No segment 3 in the reservation.";
            // without a payload the number is blank.
            return $"No segment {data?.SegmentNo} in the reservation.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;
            var sb = new StringBuilder();

            if (!string.IsNullOrWhiteSpace(data.Error))
            {
                sb.Append("Trying to remove seats after error: ");
                sb.AppendLine(data.Error);
            }
           
            // Details exist only when the stored error has non-whitespace text; otherwise null is
            // returned.
            return sb.Length == 0 ? null : sb.ToString();
        }

        public class Data
        {
            public string Error { get; set; }
            public int SegmentNo { get; set; }
        }
    }
}
