/*
 * Records a history entry for a mismatched-coupon check and renders it back as plain text or HTML.
 * Record puts four things into a Data object and passes it to FastRecord under id 7114 with the
 * Info class: the compared-parameter flags, the reservation's flight segments, its non-null
 * tickets and the comparison results. ShowDetails and ShowHtmlDetails read that Data back from a
 * HistoryEvent and print the same four sections in the same order: checked parameters, comparison
 * results, segments, then tickets. CleanupPersonalDataAsync works on the stored ticket visualizers
 * and saves the event only when at least one of them reports a change.
 */
using Newtonsoft.Json;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemHasMismatchedCouponsConditionResultV2 : HistoryItemConditionBase
{
    private const int Id = 7114;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemHasMismatchedCouponsConditionResultV2(): base(Id, ItemClass) {}

    public class Data : DataBase
    {
        /// <summary>
        /// The short JSON names "Params", "Segs", "Tkts" and "R" set the serialized form, so JSON
        /// written under one of these names no longer fills its property once the name is changed.
        /// </summary>
        [JsonProperty("Params")]
        public ComparedCouponParametersEnum ComparedParameters { get; set; }

        [JsonProperty("Segs")]
        public FlightSegmentVisualizer Segments { get; set; }

        [JsonProperty("Tkts")]
        public TicketVisualizer[] AllTickets { get; set; }

        [JsonProperty("R")]
        public CouponSegmentCompareResultVisualizer Results { get; set; }
    }


    public static void Record(
        DataContext context,
        GdsSession gdsSession,
        HasMismatchedCouponsCondition condition,
        GdsFlightSegment[] allSegments,
        GdsTicket[] allTickets,
        HasMismatchedCouponsCondition.TicketResultV2[] awaitedFails)
    {

        // Where is called on allTickets itself, so that array must not be null, but null entries
        // inside it are dropped before each ticket gets a visualizer. allSegments and awaitedFails
        // go to their Create methods as they are.
        FastRecord(context, Id, ItemClass, gdsSession,
            new Data
            {
                ConditionId = condition.Id,
                ComparedParameters = condition.ComparedParameters,
                Segments = FlightSegmentVisualizer
                    .Create(allSegments, showEval: false, showForRefCmp: false),
                AllTickets = allTickets
                    .Where(x => x != null)
                    .Select(x => TicketVisualizer.Create(x, false, false))
                    .ToArray(),
                Results = CouponSegmentCompareResultVisualizer
                    .Create(awaitedFails, showEval: false, forRefCmp: false),
            }
        );
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Comparing ticket coupons to reservation flight segments.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        // A missing or unreadable Data payload yields null rather than an empty report.
        if (GetData<Data>(historyEvent) is not { } all) return null;

        var details = new StringBuilder();
        details.AppendLine("Checked parameters:");
        // When the flags are Undefined only "undefined." is printed and the loop never runs.
        // Otherwise a flag p is listed when (p & ComparedParameters) == p, that is when all its
        // bits are set: with A|B stored, A and B are both listed and a flag C is not. All and
        // Undefined are never listed as separate entries.
        if (all.ComparedParameters == ComparedCouponParametersEnum.Undefined)
            details.AppendLine("\tundefined.");
        else
            foreach (ComparedCouponParametersEnum p in Enum.GetValues(typeof(ComparedCouponParametersEnum)))
                if (p != ComparedCouponParametersEnum.All && p != ComparedCouponParametersEnum.Undefined)
                    if ((p & all.ComparedParameters) == p)
                    {
                        details.Append("\t- ");
                        details.AppendLine(p.DifferencesToHumanString());
                    }


        details.AppendLine("Comparison results:");
        // The text view prints results at indent 0 with showForRefCmp false, while the HTML view
        // uses indent 1 with showEval true.
        all.Results.Print(details, indent: 0, showForRefCmp: false);
        details.AppendLine();

        details.AppendLine("Reservation flights segments:");
        // Through the ?. chain a null Segments, a null Data array and an empty array all print "No
        // segments.", because a null length compares as false.
        if (all.Segments?.Data?.Length > 0)
            all.Segments.Print(details, indent: 1, showForRefCmp: false);
        else
            details.AppendLine("No segments.");
        details.AppendLine();

        details.AppendLine("Reservation tickets:");
        // A null or empty ticket array prints "No tickets."; otherwise each ticket is followed by
        // a blank line.
        if (all.AllTickets is {Length: > 0})
        {
            foreach (TicketVisualizer visualizer in all.AllTickets)
            {
                visualizer.Print(details, indent: 1);
                details.AppendLine();
            }
        }
        else
        {
            details.AppendLine("No tickets.");
        }

        return details.ToString();
    }

    public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        if (GetData<Data>(historyEvent) is not { } all) return null;
        var details = new StringBuilder();
        details.Paragraph("Checked parameters:");
        if (all.ComparedParameters == ComparedCouponParametersEnum.Undefined)
            details.Line("undefined.", 1);
        else
            foreach (ComparedCouponParametersEnum p in Enum.GetValues(typeof(ComparedCouponParametersEnum)))
                if (p != ComparedCouponParametersEnum.All && p != ComparedCouponParametersEnum.Undefined)
                    if ((p & all.ComparedParameters) == p)
                        details
                            .LineStart(1)
                            .Append("- ")
                            .Append(p.DifferencesToHumanString())
                            .LineEnd();

        details.Paragraph("Comparison results:");
        all.Results.Print(details, indent: 1, showEval: true);

        details.Paragraph("Reservation flights segments:");
        if (all.Segments?.Data?.Length > 0)
            all.Segments.Print(details, indent: 1, showEval: true);
        else
            details.Line("No segments.", 1);

        details.Paragraph("Reservation tickets:");
        // Same null-or-empty rule as the text view, but the HTML output adds no blank line between
        // tickets.
        if (all.AllTickets is { Length: > 0 })
        {
            foreach (TicketVisualizer visualizer in all.AllTickets) visualizer.PrintHtml(details, indent: 1);
        }
        else
        {
            details.Line("No tickets.", 1);
        }

        return details.ToString();
    }

    public override async Task<bool> CleanupPersonalDataAsync(
        DataContext context,
        HistoryEvent historyEvent,
        List<DestroyedPaxData> destroyed,
        CancellationToken ct
    )
    {
        // Data is read from historyEvent.Data directly, not through GetData, so the method returns
        // false without saving when the payload is not already a Data instance.
        if (historyEvent.Data is not Data data) return false;

        var result = false;

        // |= does not short-circuit, so cleanup runs on every ticket even after one has reported a
        // change, with each call awaited in turn.
        if (data.AllTickets is { Length: > 0 })
            foreach (TicketVisualizer visualizer in data.AllTickets)
                result |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct);

        // && short-circuits, so SaveAsync is called only when some ticket changed, and the method
        // then returns the save result.
        return result && await historyEvent.SaveAsync(context, ct: ct);
    }
}
