/*
 * History item recorded when the non-synchronized-ticket condition has no tickets to examine; its
 * payload carries only the condition Id, and it shows a fixed title.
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
    /// No tickets.
    /// </summary>
    public class HistoryItemHasNonSynchronizedTicketConditionNoTickets : HistoryItemConditionBase
    {
        /// <summary>
        /// Shared between the base constructor and FastRecord so that recording and rendering use
        /// one identifier.
        /// </summary>
        const int Id = 5323;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        /// <summary>
        /// Initializes the history item.
        /// </summary>
        public HistoryItemHasNonSynchronizedTicketConditionNoTickets()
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
            // Null is passed for the session and only ConditionId is filled.
            FastRecord(context, Id, ItemClass, null, new Data()
            {
                ConditionId = condition.Id,
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "No tickets.";
        }
    }
}
