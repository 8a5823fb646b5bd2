/*
 * Synchronous recorder and renderer for the WC command no-success item 11011, classed here as
 * BookingAction. Record converts the non-null flight segments to text, stores them with the reply
 * through the base Record, and returns the resulting HistoryEvent. ShowDetails prints the segment
 * list, then a blank line, then the reply.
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
    public class HistoryEventWcNoSuccess : HistoryItemBase
    {
        private const int Id = 11011;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.BookingAction;

        public HistoryEventWcNoSuccess() : base(Id, ItemClass,SpecialIndicatorEnum.None)
        {
        }

        public static HistoryEvent Record(
            DataContext context,
            GdsSession gdsSession,
            string answer,
            GdsFlightSegment[] segments)
        {
            // If segments is null, Segments is null and the whole segment block is hidden. An
            // array of only nulls gives an empty array, which still prints the heading.
            return Record(
                context,
                Id,
                ItemClass,
                gdsSession,
                new Data
                {
                    Answer = answer,
                    Segments = segments?
                        .Where(x => x != null)
                        .Select(x => x.ToHumanString(false))
                        .ToArray()
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "No success on WC command";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;
            var sb = new StringBuilder();

            if (data.Segments != null)
            {
                sb.AppendLine("Result segments:");
                foreach (var seg in data.Segments)
                {
                    sb.AppendLine(seg);
                }
                sb.AppendLine();
            }

            // The reply comes last and is skipped only when null.
            if (data.Answer != null) sb.AppendLine("WC command reply:").AppendLine(data.Answer);
                
            // Returns an empty string rather than null when Data has no content.
            return sb.ToString();
        }

        public class Data
        {
            public string Answer { get; set; }
            public string[] Segments { get; set; }
        }
    }
}
