/*
 * Records a trace entry with id 7115 when mismatched coupons are found, and renders it as plain
 * text or HTML. Record turns the failing results into a CouponSegmentCompareResultVisualizer, puts
 * it into Data with the condition's id and parameter flags, and passes it to FastRecord. Both
 * display methods list every individual flag set in ComparedParameters and then print the results.
 * Unlike the Info entry with id 7114, no segments or tickets are stored.
 */
using Newtonsoft.Json;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemHasMismatchedCouponsConditionTrueV2 : HistoryItemConditionBase
{
    private const int Id = 7115;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

    public HistoryItemHasMismatchedCouponsConditionTrueV2() : base(Id, ItemClass)
    {
    }

    public class Data : DataBase
    {
        [JsonProperty("Params")]
        public ComparedCouponParametersEnum ComparedParameters { get; set; }

        /// <summary>
        /// required forces every object initializer of Data to set Results.
        /// </summary>
        [JsonProperty("R")]
        public required CouponSegmentCompareResultVisualizer Results { get; set; }
    }

    public static void Record(DataContext context, GdsSession gdsSession, HasMismatchedCouponsCondition condition, HasMismatchedCouponsCondition.TicketResultV2[] awaitedFails)
    {
        FastRecord(context, Id, ItemClass, gdsSession,
            new Data
            {
                ConditionId = condition.Id,
                ComparedParameters = condition.ComparedParameters,
                Results = CouponSegmentCompareResultVisualizer.Create(awaitedFails, showEval: true, forRefCmp: false),
            }
        );
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Reservation has ticket coupons that do not correspond to segments by check parameters.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        // Returns null when the event holds no readable Data.
        if (GetData<Data>(historyEvent) is not { } all) return null;

        var details = new StringBuilder();

        details.AppendLine($"Checked parameters:");
        if (all.ComparedParameters == ComparedCouponParametersEnum.Undefined)
            details.AppendLine($"\tundefined.");
        else
            foreach (ComparedCouponParametersEnum p in Enum.GetValues(typeof(ComparedCouponParametersEnum)))
                if (p != ComparedCouponParametersEnum.All && p != ComparedCouponParametersEnum.Undefined
                        && (p & all.ComparedParameters) == p)
                {
                    details.Append("\t- ");
                    details.AppendLine(p.DifferencesToHumanString());
                }

        // In the text view the results follow the flag list directly, with no heading line.
        all.Results.Print(details, indent: 0, showForRefCmp: false);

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

        // Paragraph is given an empty string, so the results get no heading of their own.
        details.Paragraph("");
        all.Results.Print(details, indent: 0, showEval: true);

        return details.ToString();
    }
}
