/*
 * History item recorded when the multi-ticket condition finds no multiple tickets; its payload
 * holds only the condition Id, and it shows a fixed title with no details or cleanup.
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
    /// Multiple Tickets not found.
    /// </summary>
    public class HistoryItemHasMultiTicketsConditionFalse : HistoryItemConditionBase
    {
        /// <summary>
        /// Passed both to the base constructor and to FastRecord, so the stored event maps back to
        /// this class for rendering.
        /// </summary>
        const int Id = 5474;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        /// <summary>
        /// Initializes the history item.
        /// </summary>
        public HistoryItemHasMultiTicketsConditionFalse()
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
            // Null goes in the session slot, unlike the coupon entries that pass a GdsSession.
            FastRecord(context, Id, ItemClass, null, new Data()
            {
                ConditionId = condition.Id,
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Multiple Tickets not found.";
        }
    }
}
