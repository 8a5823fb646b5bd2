/*
 * Records a trace entry with id 7119 when a ticket-level mismatch check finds no coupons that
 * differ from segments, and renders it as plain text or HTML. Record takes a
 * HasMismatchedCouponsTicketCondition but results typed as
 * HasMismatchedCouponsCondition.TicketResultV2. It turns them into a
 * CouponSegmentCompareResultVisualizer and stores that with the condition's id and parameter
 * flags. ShowDetails and ShowHtmlDetails list each individual flag that is set, then print those
 * results.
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
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemHasMismatchedCouponsTicketConditionFalseV2 : HistoryItemConditionBase
{
    private const int Id = 7119;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

    public HistoryItemHasMismatchedCouponsTicketConditionFalseV2() : base(Id, ItemClass)
    {
    }

    public class Data : DataBase
    {
        [JsonProperty("Params")]
        public ComparedCouponParametersEnum ComparedParameters { get; set; }

        /// <summary>
        /// Unlike the TrueV2 entry, Results is not required here, so a Data instance can be built
        /// without setting it.
        /// </summary>
        [JsonProperty("R")]
        public CouponSegmentCompareResultVisualizer Results { get; set; }
    }


    public static void Record(
        DataContext context,
        GdsSession gdsSession,
        HasMismatchedCouponsTicketCondition condition,
        HasMismatchedCouponsCondition.TicketResultV2[] results)
    {
        FastRecord(context, Id, ItemClass, gdsSession,
            new Data
            {
                ConditionId = condition.Id,
                ComparedParameters = condition.ComparedParameters,
                Results = CouponSegmentCompareResultVisualizer.Create(results, showEval: false, forRefCmp: false),
            }
        );
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Coupons that do not correspond to segments could not be detected by specified parameters.";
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

        // The results follow the flag list directly, with no heading line in the text view.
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
