/*
 * History item recorded when the multi-ticket condition cannot run because the booking has no
 * recent saved estimates or issued tickets. The payload carries only the condition Id, and the
 * entry shows a fixed title.
 */
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Routing;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    /// <summary>
    /// No recent saved estimates in the booking or issued tickets to perform the check.
    /// </summary>
    public class HistoryItemHasMultiTicketsConditionNoLastPqs : HistoryItemConditionBase
    {
        /// <summary>
        /// Shared by the base constructor and FastRecord, which keeps the recorded event and this
        /// renderer on one identifier.
        /// </summary>
        const int Id = 5472;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        /// <summary>
        /// Initializes the history item.
        /// </summary>
        public HistoryItemHasMultiTicketsConditionNoLastPqs()
            : base(Id, ItemClass)
        {
        }

        public class Data : DataBase
        {
        }

        public static void Record(
            DataContext context,
            HasMultiTicketsCondition condition)
        {
            // Records no session and no extra fields; the condition Id is the only data kept.
            FastRecord(context, Id, ItemClass, null, new Data()
            {
                ConditionId = condition.Id,
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "No recent saved estimates in the booking or issued tickets to perform the check.";
        }
    }
}
