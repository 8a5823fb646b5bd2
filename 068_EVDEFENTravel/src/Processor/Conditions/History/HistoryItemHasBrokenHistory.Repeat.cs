/*
 * Records fatal event 7108 when an itinerary's segment change history disagrees with the current
 * segments. It keeps both the history and the per-ticket comparison results that exposed the gap.
 * Unlike the condition items, it derives from HistoryItemBase, and its payload carries no
 * condition id. RecordAsync stores visualizer snapshots through FastRecordAsync. ShowDetails and
 * ShowHtmlDetails print the same explanation, comparison and history, as plain text or as HTML.
 */
using Newtonsoft.Json;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemHasBrokenHistory : HistoryItemBase
    {
        private const int Id = 7108;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Fatal;

        public HistoryItemHasBrokenHistory()
            : base(Id, ItemClass)
        {
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, ItineraryHistory itineraryHistory, HasMismatchedCouponsCondition.TicketResultV2[] withMissedSegments, CancellationToken ct)
        {
            // The task from FastRecordAsync is returned without awaiting, so the caller observes
            // its completion and any failure.
            return FastRecordAsync(context: context, id: Id, itemClass: ItemClass, gdsSession, new Data
            {
                History = new ItineraryHistoryVisualizer(itineraryHistory),
                Results = CouponSegmentCompareResultVisualizer.Create(withMissedSegments, false, true)
            }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Segment history inconsistency detected.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = historyEvent.GetData<Data>();
            if (data == null) return null;
            var sbr = new StringBuilder();
            sbr.AppendLine("A mismatch was detected between the segment change history and the actual segment state. This suggests that some events may be missing.")
                .AppendLine("Processing that relies on segment history cannot be performed properly.");
            sbr.AppendLine("Comparision:");
            // The comparison is printed with its last argument false here and true in the HTML
            // version. The history likewise uses Print here and PrintHtml there.
            data.Results.Print(sbr, 0, false);
            sbr.AppendLine("Itinerary history:");
            data.History.Print(sbr, true);
            return sbr.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = historyEvent.GetData<Data>();
            if (data == null) return null;
            var sbr = new StringBuilder();
            sbr.Paragraph("A mismatch was detected between the segment change history and the actual segment state. This suggests that some events may be missing.")
                .Paragraph("Processing that relies on segment history cannot be performed properly.", HistoryHtmlStyleEnum.Bold);
            sbr.Line("Comparision:");
            data.Results.Print(sbr, 0, true);
            sbr.Line("Itinerary history:");
            data.History.PrintHtml(sbr, true);
            return sbr.ToString();
        }

        public class Data
        {
            /// <summary>
            /// Stored events are serialized under the short JSON keys H and R. Renaming them means
            /// existing records no longer map onto these properties.
            /// </summary>
            [JsonProperty("H")]
            public required ItineraryHistoryVisualizer History { get; set; }

            [JsonProperty("R")]
            public required CouponSegmentCompareResultVisualizer Results { get; set; }
        }
    }
}
