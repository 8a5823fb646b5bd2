/*
 * Records and renders the history entry for a ticket whose coupons do not match the reservation
 * segments under the checked parameters. Record stores only the compared-parameter flags and the
 * comparison results. The results are built with ifDifference set, and no segment or ticket
 * snapshot is kept. Because no passenger snapshot is stored, the class does not override
 * personal-data cleanup. Both renderers list every stored flag the same way as the result entry,
 * then print the results without a heading of their own.
 */
using System.Text;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Routing;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    /// <summary>
    /// Ticket has coupons that do not correspond to segments by check parameters.
    /// </summary>
    public class HistoryItemHasMismatchedCouponsTicketConditionTrueV2 : HistoryItemConditionBase
    {
        /// <summary>
        /// Shared by the base constructor and FastRecord, so recording and rendering agree on the
        /// event type.
        /// </summary>
        const int Id = 7118;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        /// <summary>
        /// Initializes metadata for the HistoryItemHasMismatchedCouponsTicketConditionTrueV2 class.
        /// </summary>
        public HistoryItemHasMismatchedCouponsTicketConditionTrueV2()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Payload keys "Params" and "R" are the serialized names; changing them breaks reading of
        /// events already stored.
        /// </summary>
        public class Data : DataBase
        {
            [JsonProperty("Params")]
            public ComparedCouponParametersEnum ComparedParameters { get; set; }

            [JsonProperty("R")]
            public CouponSegmentCompareResultVisualizer Results { get; set; }
        }

        public static void Record(
            DataContext context,
            GdsSession gdsSession,
            HasMismatchedCouponsTicketCondition condition,
            HasMismatchedCouponsCondition.TicketResultV2[] awaitedFails)
        {
            // CouponSegmentCompareResultVisualizer.Create gets ifDifference: true here, whereas
            // the result entry calls it without that argument.
            FastRecord(context, Id, ItemClass, gdsSession, new Data()
            {
                ConditionId = condition.Id,
                ComparedParameters = condition.ComparedParameters,
                Results = CouponSegmentCompareResultVisualizer.Create(awaitedFails, ifDifference:true)
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Ticket has coupons that do not correspond to segments by check parameters.";
        }

        /// <summary>
        /// Returns null when the event has no Data payload.
        /// </summary>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            var builder = new StringBuilder();

            builder.AppendLine("Checked parameters:");
            // Undefined gets an explicit line because none of the individual members would match
            // it in the loop.
            if (data.ComparedParameters == ComparedCouponParametersEnum.Undefined)
            {
                builder.AppendLine("\tundefined.");
            }
            else
            {
                foreach (var param in ((ComparedCouponParametersEnum[])Enum.GetValues(typeof(ComparedCouponParametersEnum)))
                    .Where(x => x is not (ComparedCouponParametersEnum.All or ComparedCouponParametersEnum.Undefined)))
                {
                    // Skips a member unless all of its bits are present in the stored flags, so
                    // only the parameters that were actually compared are listed.
                    if ((param & data.ComparedParameters) != param)
                    {
                        continue;
                    }

                    builder.Append("\t- ");
                    builder.AppendLine(ComparedCouponParametersEnumHelper.DifferencesToHumanString(param));
                }
            }

            // The results follow the parameter lines directly, at indent 0 and in plain-text mode.
            data.Results.Print(builder, 0, false);

            return builder.ToString();
        }

        /// <summary>
        /// The HTML twin of ShowDetails, using the HtmlHistory builder extensions in place of tabs
        /// and raw lines.
        /// </summary>
        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            var builder = new StringBuilder();

            builder.Paragraph("Checked parameters:");
            if (data.ComparedParameters == ComparedCouponParametersEnum.Undefined)
            {
                builder.Line("undefined.", 1);
            }
            else
            {
                foreach (var param in ((ComparedCouponParametersEnum[])Enum.GetValues(typeof(ComparedCouponParametersEnum)))
                    .Where(x => x is not (ComparedCouponParametersEnum.All or ComparedCouponParametersEnum.Undefined)))
                {
                    if ((param & data.ComparedParameters) != param)
                    {
                        continue;
                    }

                    builder.LineStart(1).Append("- ").Append(ComparedCouponParametersEnumHelper.DifferencesToHumanString(param)).LineEnd();
                }
            }

            // An empty paragraph sits where the result entry writes its "Comparison results:"
            // heading.
            builder.Paragraph("");
            data.Results.Print(builder, 0, true);

            return builder.ToString();
        }
    }
}
