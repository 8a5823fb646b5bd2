/*
 * Records and displays the outcome of a BookingSegmentTypesCondition as an Info history entry.
 * Record stores the condition id, the boolean result and visualizers for the matching and,
 * optionally, the non-matching segments. It uses the same constant Id and item class that the
 * constructor passes to the base class. ShowTitle, ShowDetails and ShowHtmlDetails read that Data
 * back through GetData<Data> and render it. When no data is stored they fall back to a generic
 * title or null details.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryEventBookingSegmentTypesConditionResult : HistoryItemConditionBase
{
    private const int Id = 7107;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryEventBookingSegmentTypesConditionResult()
        : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Passing null for wrong leaves Wrong null, and both detail views then omit the non-matching
    /// section. An empty list still creates a visualizer, so its section is printed.
    /// </summary>
    public static void Record(DataContext context, BookingSegmentTypesCondition condition, bool result,
        List<GdsSegment> ok, List<GdsSegment>? wrong = null)
    {
        FastRecord(context, Id, ItemClass, null, new Data
        {
            ConditionId = condition.Id,
            Result = result,
            Ok = WF.History.SegmentsVisualizer.Create(context, ok),
            Wrong = wrong == null ? null : WF.History.SegmentsVisualizer.Create(context, wrong)
        });
    }

    public class Data : DataBase
    {
        public bool Result { get; set; }
        public required WF.History.SegmentsVisualizer Ok { get; set; }
        public WF.History.SegmentsVisualizer? Wrong { get; set; }
    }

    /// <summary>
    /// The title depends only on Result; the segment lists appear only in the detail views.
    /// </summary>
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return data is null
            ? "Types of segments result"
            : (data.Result ? "Required segments found." : "Required segments not found.");
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data is null)
            return null;

        var sb = new System.Text.StringBuilder();

        // The blank line is written only before the second section, so the output never ends with
        // a stray empty line.
        sb.AppendLine("Matching segments:");
        data.Ok.Print(sb, 0);

        if (data.Wrong != null)
        {
            sb.AppendLine();
            sb.AppendLine("Non‑matching segments:");
            data.Wrong.Print(sb, 0);
        }

        return sb.ToString();
    }

    public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data is null)
            return null;

        var sb = new System.Text.StringBuilder();

        BelbeRix.HtmlHistory.HistoryHtmlStringBuilderHelper.Paragraph(sb, "Matching segments:", 0);
        // The HTML view mirrors the text view section by section, using PrintHtml with no extra
        // argument.
        data.Ok.PrintHtml(sb, 0, null);

        if (data.Wrong != null)
        {
            BelbeRix.HtmlHistory.HistoryHtmlStringBuilderHelper.Paragraph(sb, "Non‑matching segments:", 0);
            data.Wrong.PrintHtml(sb, 0, null);
        }

        return sb.ToString();
    }
}
