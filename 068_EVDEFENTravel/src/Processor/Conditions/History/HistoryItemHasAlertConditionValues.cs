/*
 * Records the outcome of an alert check as an informational history event numbered 7140. The
 * stored payload holds the condition id, an optional title, the special service requests found,
 * whether only new alerts were checked, and the condition's own data. Record stores this payload
 * through FastRecord. ShowTitle and ShowDetails later read it back with GetData and render a
 * heading, a plain-text list of the requests and, when one applies, the cutoff time.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemHasAlertConditionValues : HistoryItemConditionBase
    {
        private const int Id = 7140;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemHasAlertConditionValues()
            : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, HasAlertCondition condition, GdsSsr[] specialServiceRequests, HasAlertCondition.Data data)
        {
            // A title is stored only when the condition cannot be found in the scheme, and it is
            // then cut to 75 characters. When the scheme holds the condition, Title stays null.
            FastRecord(context: context, eventNumber: Id, eventClass: ItemClass, null, new Data
            {
                ConditionId = condition.Id,
                Title = CanFindConditionInScheme(context, condition.Id)
                    ? null
                    : condition.DisplayName.Truncate(75, true),
                CheckNewOnly = condition.CheckNewOnly,
                Ssrs = specialServiceRequests,
                ConditionData = data
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = historyEvent.GetData<Data>();
            var title = data?.GetTitle(historyEvent.GetScheme(context));
            // Missing data, or no title for the event's scheme, gives the generic heading.
            // Otherwise the heading only reflects whether any requests were captured, so a null or
            // empty Ssrs array gives the no-alerts text.
            if (title == null)
                return "Check for Alerts";
            return data.Ssrs?.Length > 0 ? "Alerts to check:" : "No Alerts to check.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = historyEvent.GetData<Data>();
            if (data == null) return null;
            var sbr = new StringBuilder();
            if (data.Ssrs?.Length > 0)
            {
                foreach (var ssr in data.Ssrs)
                {
                    sbr.AppendLine(ssr.ToString());
                }
            }

            // The cutoff line appears only when new-only checking was on and LastSeen is later
            // than DateTime.MinValue, the default value for an unset DateTime.
            if (data.CheckNewOnly && data.ConditionData != null && data.ConditionData.LastSeen > System.DateTime.MinValue)
            {
                sbr.AppendLine();
                sbr.AppendFormat("Checking for new alerts received after {0:u}", data.ConditionData.LastSeen);
            }

            return sbr.ToString();
        }

        public class Data : DataBase
        {
            public bool CheckNewOnly { get; set; }
            public GdsSsr[] Ssrs { get; set; }
            public HasAlertCondition.Data ConditionData { get; set; }
        }
    }
}
