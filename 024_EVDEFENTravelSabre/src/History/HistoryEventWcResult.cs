/*
 * Synchronous recorder and renderer for the WC command result item 11012, classed here as Raw.
 * Record converts the non-null flight segments to text, stores them with the reply through the
 * base FastRecord, and returns nothing. ShowDetails prints the segments, a blank line, then the
 * reply.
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
    public class HistoryEventWcResult : HistoryItemBase
    {
        private const int Id = 11012;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Raw;

        public HistoryEventWcResult() : base(Id, ItemClass,SpecialIndicatorEnum.None)
        {
        }

        public static void Record(
            DataContext context,
            GdsSession gdsSession,
            string answer,
            GdsFlightSegment[] segments)
        {
            // For example, segments [s1, null] stores one string. If segments is null, null is
            // stored and the segment block is not shown.
            FastRecord(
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
            return "WC command result";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;
            var sb = new StringBuilder();

            // This is a null check only, so an empty list prints just the heading and a blank
            // line.
            if (data.Segments != null)
            {
                sb.AppendLine("Result segments:");
                foreach (var seg in data.Segments)
                {
                    sb.AppendLine(seg);
                }
                sb.AppendLine();
            }

            if (data.Answer != null) sb.AppendLine("WC command reply:").AppendLine(data.Answer);
                
            // An event with neither segments nor a reply renders as an empty string.
            return sb.ToString();
        }

        public class Data
        {
            public string Answer { get; set; }
            public string[] Segments { get; set; }
        }
    }
}
