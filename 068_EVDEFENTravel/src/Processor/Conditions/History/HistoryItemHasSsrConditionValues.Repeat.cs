/*
 * Records the SSRs that an SSR condition was about to check, together with the condition's own
 * state, and displays them. Record stores a title only when the condition cannot be found in the
 * scheme. It also passes no GDS session. When displayed, the event shows either a generic title or
 * a header that depends on whether any SSRs were recorded.
 */
using System;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemHasSsrConditionValues : HistoryItemConditionBase
    {
        const int Id = 7050;

        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public class Data : DataBase
        {
            public bool CheckNewOnly { get; set; }

            public GdsSsr[] Ssrs { get; set; }

            public HasSSRCondition.Data ConditionData { get; set; }
        }

        public HistoryItemHasSsrConditionValues()
            : base(Id, ItemClass)
        { }

        public static void Record(DataContext context, HasSSRCondition condition, GdsSsr[] specialServiceRequests, HasSSRCondition.Data data)
        {
            // The truncated display name is stored only when CanFindConditionInScheme returns
            // false, so the event carries a name of its own only when the scheme lookup fails.
            FastRecord(context, Id, ItemClass, null, new Data
            {
                ConditionId = condition.Id,
                Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75, true),
                CheckNewOnly = condition.CheckNewOnly,
                Ssrs = specialServiceRequests,
                ConditionData = data
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The title resolved from the scheme, cut to 80 characters, only selects the branch. A
            // null data or a null title gives the generic text.
            var title = data?.GetTitle(historyEvent.GetScheme(context), 80);
            if (title == null)
                return "Check for SSRs";
            // For a null array, Ssrs?.Length > 0 compares null with 0 and evaluates to false, so a
            // null list reads as "No SSRs to check."
            if (data.Ssrs?.Length > 0)
                return "SSRs to check:";
            return "No SSRs to check.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            var sb = new StringBuilder();

            if (data.Ssrs?.Length > 0)
            {
                foreach (var ssr in data.Ssrs)
                {
                    sb.AppendLine(ssr.ToString());
                }
            }
            // The note appears only when checking new SSRs alone and a LastSeen later than
            // DateTime.MinValue exists. The "u" format prints the timestamp in universal sortable
            // form, for example 2020-01-02 03:04:05Z.
            if (data.CheckNewOnly && data.ConditionData != null && data.ConditionData.LastSeen > DateTime.MinValue)
            {
                sb.AppendLine();
                sb.AppendFormat("Checking only for new SSRs received after {0:u}", data.ConditionData.LastSeen);
            }

            return sb.ToString();
        }
    }
}
