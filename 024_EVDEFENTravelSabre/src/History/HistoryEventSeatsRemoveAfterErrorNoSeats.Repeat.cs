/*
 * Records and renders a history event saying the reservation held no seats for a segment when seat
 * removal was tried after an error. Record stores the error and segment number as Data under Id
 * 11008. ShowTitle puts the segment into the heading, and ShowDetails shows the error.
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
    public class HistoryEventSeatsRemoveAfterErrorNoSeats : HistoryItemBase
    {
        private const int Id = 11008;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.BookingAction;

        /// <summary>
        /// The constructor hands the base class the same constants that Record passes to
        /// FastRecord.
        /// </summary>
        public HistoryEventSeatsRemoveAfterErrorNoSeats() : base(Id, ItemClass,SpecialIndicatorEnum.None)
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
            // A missing payload makes the segment number render as empty text instead of throwing.
            return $"No seats for segment {data?.SegmentNo} in the reservation.";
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
           
            // A null, empty or whitespace error leaves the builder empty, so null is returned
            // rather than an empty string.
            return sb.Length == 0 ? null : sb.ToString();
        }

        public class Data
        {
            public string Error { get; set; }
            public int SegmentNo { get; set; }
        }
    }
}
