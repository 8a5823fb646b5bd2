/*
 * Stores a history event for a route-mismatch coupon check that came out true, and renders it
 * later as plain text or HTML. Record and RecordAsync build the same payload: the condition id,
 * the coupon parameters that were compared, and the failed ticket results wrapped in a
 * CouponSegmentCompareResultVisualizer. They hand it to FastRecord or FastRecordAsync under this
 * class's Id and item class. ShowDetails and ShowHtmlDetails read the payload back with GetData.
 * Each lists the compared parameters and then lets the visualizer print the results, in text or
 * HTML form.
 */
using Newtonsoft.Json;
using System;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemHasRouteMismatchCouponsConditionTrueV2 : HistoryItemConditionBase
    {
        /// <summary>
        /// The same Id is passed to the base constructor and to every FastRecord call, so recording
        /// and rendering stay tied to this one value.
        /// </summary>
        const int Id = 7111;

        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public class Data : DataBase
        {
            /// <summary>
            /// The short JSON keys "Params" and "R" are the names written into stored payloads, and
            /// renaming them would stop existing records from filling these properties.
            /// </summary>
            [JsonProperty("Params")]
            public ComparedCouponParametersEnum ComparedParameters { get; set; }

            [JsonProperty("R")]
            public CouponSegmentCompareResultVisualizer Results { get; set; }
        }

        public HistoryItemHasRouteMismatchCouponsConditionTrueV2()
            : base(Id, ItemClass)
        { }

        public static void Record(
            DataContext context, GdsSession gdsSession, HasRouteMismatchCouponsCondition condition,
            HasMismatchedCouponsCondition.TicketResultV2[] awaitedFails)
        {
            // The results are turned into a visualizer when the event is recorded, so rendering
            // later needs only the stored payload.
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                ConditionId = condition.Id,
                ComparedParameters = condition.ComparedParameters,
                Results = CouponSegmentCompareResultVisualizer.Create(awaitedFails, true, false)
            });
        }

        /// <summary>
        /// Builds the same payload as Record and passes the cancellation token through; when the
        /// stored fields change, both methods have to change together.
        /// </summary>
        public static async Task RecordAsync(
            DataContext context, GdsSession gdsSession, HasRouteMismatchCouponsCondition condition,
            HasMismatchedCouponsCondition.TicketResultV2[] awaitedFails, CancellationToken ct)
        {
            await FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
            {
                ConditionId = condition.Id,
                ComparedParameters = condition.ComparedParameters,
                Results = CouponSegmentCompareResultVisualizer.Create(awaitedFails, true, false)
            }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Reservation has ticket coupons that do not correspond to segments by check parameters.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A payload that GetData cannot supply yields null details rather than an empty
            // string.
            if (data == null)
                return null;

            var sb = new StringBuilder();

            sb.AppendLine("Checked parameters:");
            // Undefined is reported as its own single line instead of going through the flag loop.
            if (data.ComparedParameters == ComparedCouponParametersEnum.Undefined)
                sb.AppendLine("\tundefined.");
            else
            {
                // Walks every declared enum value and prints the ones fully contained in
                // ComparedParameters. Because the test is (v & flags) == v, a value made of
                // several bits is printed only when all of its bits are set. All and Undefined are
                // skipped explicitly.
                foreach (ComparedCouponParametersEnum v in Enum.GetValues(typeof(ComparedCouponParametersEnum)))
                {
                    if (v == ComparedCouponParametersEnum.All || v == ComparedCouponParametersEnum.Undefined)
                        continue;
                    if ((v & data.ComparedParameters) != v)
                        continue;

                    sb.Append("\t- ");
                    sb.AppendLine(ComparedCouponParametersEnumHelper.DifferencesToHumanString(v, ", "));
                }
            }

            // Results is printed without a null check, so the payload is expected to carry it,
            // which Record always does; the last argument, false here, gives the plain-text form.
            data.Results.Print(sb, 0, false);

            return sb.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            var sb = new StringBuilder();

            // Mirrors ShowDetails, with HTML helpers in place of tabs: indentation level 1 plays
            // the part of the "\t" prefix.
            sb.Paragraph("Checked parameters:");

            if (data.ComparedParameters == ComparedCouponParametersEnum.Undefined)
                sb.Line("undefined.", 1);
            else
            {
                foreach (ComparedCouponParametersEnum v in Enum.GetValues(typeof(ComparedCouponParametersEnum)))
                {
                    if (v == ComparedCouponParametersEnum.All || v == ComparedCouponParametersEnum.Undefined)
                        continue;
                    if ((v & data.ComparedParameters) != v)
                        continue;

                    sb.LineStart(1).Append("- ").Append(ComparedCouponParametersEnumHelper.DifferencesToHumanString(v, ", ")).LineEnd();
                }
            }

            // Passing true makes the visualizer emit HTML, matching the markup built above.
            data.Results.Print(sb, 0, true);

            return sb.ToString();
        }
    }
}
