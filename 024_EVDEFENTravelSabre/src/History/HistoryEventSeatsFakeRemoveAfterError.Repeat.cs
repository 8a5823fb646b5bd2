/*
 * Records and renders a history event for a pseudo removal of seats on one segment after an error.
 * Record saves the error text and segment number as a Data payload under Id 11004 with the
 * BookingAction class. ShowTitle and ShowDetails read that payload back through GetData.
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
    public class HistoryEventSeatsFakeRemoveAfterError : HistoryItemBase
    {
        private const int Id = 11004;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.BookingAction;

        public HistoryEventSeatsFakeRemoveAfterError() : base(Id, ItemClass,SpecialIndicatorEnum.None)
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
            // If the payload is missing, data?.SegmentNo is null and interpolates as nothing,
            // giving "for segment  after error".
            return $"Pseudo removal of seats from itinerary for segment {data?.SegmentNo} after error.";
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
            // This sentence is appended unconditionally, so whenever data exists the length check
            // below is nonzero and text is returned even with a blank error.
            sb.Append("Pseudo-deletion is used as an attempt to bring the internal state of the reservation back to normal.");

            return sb.Length == 0 ? null : sb.ToString();
        }

        public class Data
        {
            public string Error { get; set; }
            public int SegmentNo { get; set; }
        }
    }
}
