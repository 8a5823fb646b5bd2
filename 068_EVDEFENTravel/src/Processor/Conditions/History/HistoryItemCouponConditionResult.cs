/*
 * Renders an Info history event with id 5290, which reports whether a coupon condition was
 * fulfilled for one ticket, along with the check time and an optional tree of checked conditions.
 * ShowTitle and ShowDetails both deserialize Data and resolve the condition name through GetTitle
 * with the event's scheme.
 */
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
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
    public class HistoryItemCouponConditionResult : HistoryItemConditionBase
    {
        private const int Id = 5290;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemCouponConditionResult() : base(Id, ItemClass)
        {
        }

        public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // With no data, a generic heading is shown instead of the condition and ticket.
            if (data == null) return "Condition check completed.";
            var title = data.GetTitle(scheme: historyEvent.GetScheme(context));
            // A title over 50 characters is cut in the heading. ShowDetails then appends it in
            // full, so the long name stays visible.
            if (title?.Length > 50)
            {
                title = title.Truncate(50);
            }
            // For example, Result true and TicketNo T1 give: "X" condition is fulfilled for T1.
            return data.Result
                ? $"\"{title}\" condition is fulfilled for {data.TicketNo}."
                : $"\"{title}\" condition is not fulfilled for {data.TicketNo}.";
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;
            var b = new StringBuilder();
            // The timing line comes first. If a check tree is present, it follows on new lines
            // after "Checked conditions:".
            b.AppendFormat("Check completed in {0} ms.", data.ElapsedMilliseconds);
            if (data.CheckResults != null)
            {
                b.AppendLine();
                b.Append("Checked conditions:");
                // The single CheckResults is wrapped in a one-element array to match the array
                // form of DisplayCheckResult, which the Ex item calls directly with its stored
                // array.
                HistoryItemConditionResultEx.DisplayCheckResult(b, new[] { data.CheckResults }, 0, historyEvent.GetScheme(context));
            }
            var title = data.GetTitle(scheme: historyEvent.GetScheme(context));
            // The full title is added only when the heading had to shorten it.
            if (title?.Length > 50) b.AppendFormat("\nCondition title: {0}", title);
            return b.ToString();
        }

        public class Data : DataBase
        {
            public string TicketNo { get; set; } = null!;
            public bool Result { get; set; }
            public long ElapsedMilliseconds { get; set; }
            /// <summary>
            /// Holds one root check result and may be null, in which case the details show only the
            /// timing and, if long, the title.
            /// </summary>
            public ConditionCheckResult? CheckResults { get; set; }
        }
    }
}
