/*
 * Records and displays a warning history entry, with id 7108, raised when the segment change
 * history does not match the actual segment state. RecordAsync wraps the itinerary history and the
 * coupon comparison results in visualizer objects, together with an optional pause before the
 * history is read again. The Show methods read that Data back and render it as plain text or as
 * HTML. The title mentions the retry only when a pause was recorded.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemHasBrokenHistory : HistoryItemBase
{
    private const int Id = 7108;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    /// <summary>
    /// The class passed here must match the ItemClass constant, which RecordAsync uses when
    /// recording.
    /// </summary>
    public HistoryItemHasBrokenHistory()
        : base(Id, WorkHistoryItemClassEnum.Warning)
    {
    }

    /// <summary>
    /// A null reReadHistoryPause is left out of the stored JSON and gives the title without a retry
    /// notice.
    /// </summary>
    public static Task RecordAsync(DataContext context, GdsSession gdsSession, ItineraryHistory itineraryHistory, HasMismatchedCouponsCondition.TicketResultV2[] withMissedSegments, int? reReadHistoryPause, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, gdsSession,
            new Data
            {
                History = new ItineraryHistoryVisualizer(itineraryHistory),
                Results = CouponSegmentCompareResultVisualizer.Create(withMissedSegments, false, true),
                ReReadHistoryPause = reReadHistoryPause
            }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return
            data is not
            {
                // The pattern matches a null Data or a null pause, so either one gives the short
                // title. A pause of 30 yields '... Retrying itinerary history read in 30 seconds.'
                ReReadHistoryPause: not null
            }
            ? "Segment history inconsistency detected."
            : $"Segment history inconsistency detected. Retrying itinerary history read in {data.ReReadHistoryPause.Value} seconds.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data is null)
        {
            return null;
        }
        
        StringBuilder sb = new();
        sb.AppendLine("A mismatch was detected between the segment change history and the actual segment state. This suggests that some events may be missing.");
        sb.AppendLine("Processing that relies on segment history cannot be performed properly.");
        sb.AppendLine("Comparision:");
        // Comparison results come first and the itinerary history second, in both the text and the
        // HTML form.
        data.Results.Print(sb, 0, false);

        sb.AppendLine("Itinerary history:");
        data.History.Print(sb, true);
        
        return sb.ToString();
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data is null)
        {
            return null;
        }

        StringBuilder sb = new StringBuilder();
        sb
            .Paragraph("A mismatch was detected between the segment change history and the actual segment state. This suggests that some events may be missing.")
            .Paragraph("Processing that relies on segment history cannot be performed properly.", style: HistoryHtmlStyleEnum.BoldS)
            .Line("Comparision:");
        // Unlike ShowDetails, true is passed here and the history uses PrintHtml, which is how the
        // two outputs differ.
        data.Results.Print(sb, 0, true);

        sb.Line("Itinerary history:");
        data.History.PrintHtml(sb, true);

        return sb.ToString();
    }

    public class Data
    {
        /// <summary>
        /// The one-letter JSON names are the keys that stored entries use. Changing them would
        /// leave the values of existing entries unmapped when they are read back.
        /// </summary>
        [JsonProperty("H")]
        public required ItineraryHistoryVisualizer History { get; set; }

        [JsonProperty("R")]
        public required CouponSegmentCompareResultVisualizer Results { get; set; }

        [JsonProperty("P", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? ReReadHistoryPause { get; set; }
    }
}
