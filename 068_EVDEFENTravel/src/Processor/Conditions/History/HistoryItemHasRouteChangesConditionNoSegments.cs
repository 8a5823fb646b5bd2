/*
 * Records that the route-changes condition had no base segments to compare against. The payload
 * carries only the condition id, and the title is fixed text.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemHasRouteChangesConditionNoSegments : HistoryItemConditionBase
    {
        public class Data : DataBase
        {
        }

        private const int Id = 7082; // HasRouteChangesCondition
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemHasRouteChangesConditionNoSegments()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// The GDS session is passed through, but the payload holds nothing beyond ConditionId.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession, HasRouteChangesCondition condition)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data { ConditionId = condition.Id });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "There are no base segments to compare.";
        }
    }
}
