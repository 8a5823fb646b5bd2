/*
 * History item recorded when the non-synchronized-ticket condition finds no such tickets in active
 * state; it stores only the condition Id and shows a fixed title.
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
    /// Non synchronized tickets in active state are not found.
    /// </summary>
    public class HistoryItemHasNonSynchronizedTicketConditionFalse : HistoryItemConditionBase
    {
        /// <summary>
        /// Used by both the base constructor and FastRecord, tying the stored event to this class
        /// for display.
        /// </summary>
        const int Id = 5325;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        /// <summary>
        /// Initializes the history item.
        /// </summary>
        public HistoryItemHasNonSynchronizedTicketConditionFalse()
            : base(Id, ItemClass)
        {
        }

        public class Data : DataBase
        {
        }

        public static void Record(
            DataContext context,
            HasNonSynchronizedTicketCondition condition)
        {
            // No session and no ticket data are kept; the payload is just the condition Id.
            FastRecord(context, Id, ItemClass, null, new Data()
            {
                ConditionId = condition.Id,
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Non synchronized tickets in active state are not found.";
        }
    }
}
