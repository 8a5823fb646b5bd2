/*
 * Records and renders the extended result of checking a coupon condition for one ticket, as an
 * Info history event with id 5298. MakeData converts a ConditionResultEx into Data, taking the
 * nested checks from HistoryItemConditionResultEx.BuildCheckResults and keeping the logic
 * operation that joins them. Record writes that payload under context.LastGdsSessionDescriptor.
 * MakeData is public, so a payload can also be built without recording it. ShowDetails lists the
 * checks as text through DisplayCheckResult, and ShowHtmlDetails passes the result, operation and
 * checks to DisplayHtml.
 */
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.Html;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemCouponConditionResultEx : HistoryItemConditionBase
    {
        private const int Id = 5298;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemCouponConditionResultEx() : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, CouponCondition condition, GdsTicketCoupon coupon, ConditionResultEx result)
        {
            // Record only wraps MakeData, so both produce the same stored payload.
            var data = MakeData(context, condition, coupon, result);
            FastRecord(context, Id, ItemClass, context.LastGdsSessionDescriptor, data);
        }

        /// <summary>
        /// Title is set only when CanFindConditionInScheme returns false, and is shortened with
        /// Truncate(75). CheckResults comes from BuildCheckResults rather than straight from
        /// result, and ResultsOperation keeps the operation that combines those checks.
        /// </summary>
        public static Data MakeData(DataContext context, CouponCondition condition, GdsTicketCoupon coupon, ConditionResultEx result)
        {
            var data = new Data
            {
                TicketNo = coupon.TicketNo,
                ConditionId = condition.Id,
                Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75),
                Result = result.Result,
                ElapsedMilliseconds = result.ElapsedMilliseconds,
                CheckResults = HistoryItemConditionResultEx.BuildCheckResults(context, condition, result),
                ResultsOperation = result.Operation,
            };
            return data;
        }

        public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // With no data, a generic heading is used in place of the condition and ticket.
            if (data == null) return "Condition check completed.";
            // Line breaks in the title become spaces so the heading stays on one line. Unlike
            // HistoryItemCouponConditionResult, no 50-character cut is applied here.
            var title = data?.GetTitle(scheme: historyEvent.GetScheme(context))?.ReplaceAll(new[] { '\n', '\r' }, ' ');
            return data.Result
                ? $"\"{title}\" condition is fulfilled for {data.TicketNo}."
                : $"\"{title}\" condition is not fulfilled for {data.TicketNo}.";
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;
            var b = new StringBuilder();
            if (data.CheckResults != null)
            {
                // The check list starts after a line break, and the timing line is added after the
                // list.
                b.AppendLine();
                b.Append("Checked conditions:");
                HistoryItemConditionResultEx.DisplayCheckResult(b, data.CheckResults, 0, historyEvent.GetScheme(context));
            }
            // If CheckResults is null, the output is only this timing line; for example: Check
            // completed in 8 ms.
            b.AppendFormat("Check completed in {0} ms.", data.ElapsedMilliseconds);
            return b.ToString();
        }

        public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;
            var b = new StringBuilder();

            // DisplayHtml receives the overall result, the operation and the checks, and
            // CheckResults may be null when it does.
            HistoryItemConditionResultEx.DisplayHtml(b, data.Result, data.ResultsOperation, data.CheckResults, historyEvent.GetScheme(context));

            // The timing is placed in its own div after the DisplayHtml output.
            b.DivStart().AppendFormat("Check completed in {0} ms.", data.ElapsedMilliseconds).DivEnd();
            return b.ToString();
        }

        public class Data: DataBase
        {
            public string TicketNo { get; set; }
            public bool Result { get; set; }
            public long ElapsedMilliseconds { get; set; }
            /// <summary>
            /// Stored as an array, unlike the single root result in
            /// HistoryItemCouponConditionResult, and null when no nested checks were built.
            /// </summary>
            public ConditionCheckResult[]? CheckResults { get; set; }
            /// <summary>
            /// Nullable, so events stored without an operation still deserialize.
            /// </summary>
            public LogicOperationEnum? ResultsOperation { get; set; }
        }
    }
}
