/*
 * Records and renders the newer form of the mismatched-coupons error entry. Before storing, Record
 * and RecordAsync turn the TicketResultV2 array into a CouponSegmentCompareResultVisualizer, and
 * the entry keeps that visualizer rather than the raw results. ShowDetails writes the checked
 * parameter flags as plain text and then the visualizer's printout. ShowHtmlDetails writes the
 * same content through the HTML history builder helpers. Both renderers use the same flag
 * filtering, so they list the same parameters.
 */
using System.Text;

using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using static EVDEFEN.Travel.Processor.Conditions.HasMismatchedCouponsCondition;

using WebLogBase;

using static BelbeRix.HtmlHistory.HistoryHtmlStringBuilderHelper;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemHasMismatchedCouponsConditionFalseV2 : HistoryItemConditionBase
    {
        private const int Id = 7116;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemHasMismatchedCouponsConditionFalseV2() : base(Id, ItemClass) { }

        public static void Record(DataContext context, GdsSession gdsSession, HasMismatchedCouponsCondition condition, TicketResultV2[] results)
        {
            // Create is called with two false arguments, and their effect is decided inside the
            // visualizer.
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                ConditionId = condition.Id,
                ComparedParameters = condition.ComparedParameters,

                Results = CouponSegmentCompareResultVisualizer.Create(results, false, false),
            });
        }

        public static async Task RecordAsync(DataContext context, GdsSession gdsSession, HasMismatchedCouponsCondition condition, TicketResultV2[] results, CancellationToken ct)
        {
            await FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
            {
                ConditionId = condition.Id,
                ComparedParameters = condition.ComparedParameters,

                Results = CouponSegmentCompareResultVisualizer.Create(results, false, false),
            }, ct);
        }

        public class Data : DataBase
        {
            /// <summary>
            /// These attributes fix the JSON key names "Params" and "R" used for the stored values.
            /// Renaming a key changes where the value is written and looked up.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("Params")]
            public ComparedCouponParametersEnum ComparedParameters { get; set; }
            [Newtonsoft.Json.JsonProperty("R")]
            public CouponSegmentCompareResultVisualizer? Results { get; set; }
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Coupons that do not correspond to segments could not be detected by specified parameters.";
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Checked parameters:");
            // As in the HTML renderer, Undefined prints a single "undefined." line.
            if (data.ComparedParameters == ComparedCouponParametersEnum.Undefined)
                sb.AppendLine("\tundefined.");
            else foreach (ComparedCouponParametersEnum differenceType in Enum.GetValues(typeof(ComparedCouponParametersEnum)))
            {
                // All and Undefined are skipped. Any other value is printed only when all its bits
                // are set in ComparedParameters.
                if (differenceType == ComparedCouponParametersEnum.All || differenceType == ComparedCouponParametersEnum.Undefined)
                    continue;
                if ((differenceType & data.ComparedParameters) != differenceType)
                    continue;

                sb.Append("\t- ");
                sb.AppendLine(differenceType.DifferencesToHumanString());
            }

            // The null-forgiving operator relies on Results being set, as both record methods
            // always do.
            data.Results!.Print(sb);
            return sb.ToString();
        }

        public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            StringBuilder sb = new StringBuilder();
            // A heading paragraph is followed by the flags, each on its own line indented one
            // level.
            BelbeRix.HtmlHistory.HistoryHtmlStringBuilderHelper.Paragraph(sb, "Checked parameters:");
            if (data.ComparedParameters == ComparedCouponParametersEnum.Undefined)
                BelbeRix.HtmlHistory.HistoryHtmlStringBuilderHelper.Line(sb, "undefined.", 1);
            else foreach (ComparedCouponParametersEnum differenceType in Enum.GetValues(typeof(ComparedCouponParametersEnum)))
            {
                if (differenceType == ComparedCouponParametersEnum.All || differenceType == ComparedCouponParametersEnum.Undefined)
                    continue;
                if ((differenceType & data.ComparedParameters) != differenceType)
                    continue;

                // LineStart opens a level-1 line, the dash and text are appended to it, and
                // LineEnd closes it.
                BelbeRix.HtmlHistory.HistoryHtmlStringBuilderHelper.LineEnd(BelbeRix.HtmlHistory.HistoryHtmlStringBuilderHelper.LineStart(sb, 1).Append("- ").Append(differenceType.DifferencesToHumanString()));
            }

            // A paragraph break separates the flag list from the results. Print is called with 0
            // and true here, unlike the single-argument call in ShowDetails.
            sb.Paragraph();
            data.Results!.Print(sb, 0, true);
            return sb.ToString();
        }
    }
}
