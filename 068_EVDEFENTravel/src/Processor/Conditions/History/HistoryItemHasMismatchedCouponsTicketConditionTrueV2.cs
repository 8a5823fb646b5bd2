/*
 * Records and renders a history entry for a ticket whose coupons fail to match the booking's
 * segments on the checked parameters. RecordAsync turns the condition's compared-parameter flags
 * and the failed ticket results into a Data payload and stores it under event id 7118 as an Info
 * item. ShowDetails and ShowHtmlDetails later read that payload back from the event and render the
 * same content as plain text or HTML: first the checked parameters, then the comparison results.
 */
using System.Text;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemHasMismatchedCouponsTicketConditionTrueV2 : HistoryItemConditionBase
{
    private const int Id = 7118;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemHasMismatchedCouponsTicketConditionTrueV2() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, HasMismatchedCouponsTicketCondition condition,
            HasMismatchedCouponsCondition.TicketResultV2[] awaitedFails, CancellationToken ct)
    {
        var value = new Data
        {
            ConditionId = condition.Id,
            ComparedParameters = condition.ComparedParameters,
            Results = CouponSegmentCompareResultVisualizer.Create(awaitedFails, true, false)
        };
        // The session goes through an as cast, so a session that does not implement
        // IExternalSessionDescriptor is passed as null rather than causing a failure.
        return FastRecordAsync(context, Id, ItemClass, gdsSession as IExternalSessionDescriptor, value, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Ticket has coupons that do not correspond to segments by check parameters.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Without a readable payload there are no details at all, not even the parameter list.
        if (data == null) return null;
        var builder = new StringBuilder();
        builder.AppendLine(@"Checked parameters:");
        if (data.ComparedParameters == ComparedCouponParametersEnum.Undefined) builder.AppendLine("\tundefined.");
        else
        {
            // Each enum member other than All and Undefined is listed when all of its bits are set
            // in ComparedParameters, in ascending enum value order as Enum.GetValues returns them;
            // for example, a value combining two single-bit members prints two tab-indented lines,
            // one per member.
            foreach (ComparedCouponParametersEnum values in Enum.GetValues(typeof(ComparedCouponParametersEnum)))
            {
                if (values is ComparedCouponParametersEnum.All or ComparedCouponParametersEnum.Undefined)
                {
                    continue;
                }

                if ((values & data.ComparedParameters) == values)
                {
                    builder.Append("\t- ");
                    builder.AppendLine(values.DifferencesToHumanString(@", "));
                }
            }
        }

        data.Results.Print(builder, 0, false);
        return builder.ToString();
    }

    public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;
        var builder = new StringBuilder();
        HistoryHtmlStringBuilderHelper.Paragraph(builder, @"Checked parameters:");
        if (data.ComparedParameters == ComparedCouponParametersEnum.Undefined) builder.Line(@"undefined.", 1);
        else
        {
            foreach (ComparedCouponParametersEnum values in Enum.GetValues(typeof(ComparedCouponParametersEnum)))
            {
                if (values is ComparedCouponParametersEnum.All or ComparedCouponParametersEnum.Undefined)
                {
                    continue;
                }

                if ((values & data.ComparedParameters) == values)
                {
                    // Mirrors the plain-text loop: the same membership test and the same
                    // comma-joined wording, indented one level.
                    builder.LineStart(1).Append("- ").Append(values.DifferencesToHumanString(@", ")).LineEnd();
                }
            }
        }
        // The empty paragraph separates the parameter list from the results in the HTML output.
        HistoryHtmlStringBuilderHelper.Paragraph(builder, "");
        data.Results.Print(builder, 0, true);
        return builder.ToString();
    }

    public class Data : DataBase
    {
        /// <summary>
        /// Params and R are the JSON keys stored with each event, so renaming them would stop
        /// existing entries from being read back into these properties.
        /// </summary>
        [JsonProperty("Params")]
        public ComparedCouponParametersEnum ComparedParameters { get; set; }

        [JsonProperty("R")]
        public CouponSegmentCompareResultVisualizer Results { get; set; }
    }
}
