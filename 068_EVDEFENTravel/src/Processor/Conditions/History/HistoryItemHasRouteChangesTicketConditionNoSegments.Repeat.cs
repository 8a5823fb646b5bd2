/*
 * Records a warning history event for a ticket route-change condition that had no base segments to
 * compare against. Only the condition id is stored, and the title is a fixed text.
 */
using BrivoLio;
using BrivoLio.Gds;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemHasRouteChangesTicketConditionNoSegments : HistoryItemConditionBase
	{
		private const int Id = 7092;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public HistoryItemHasRouteChangesTicketConditionNoSegments()
			: base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, GdsSession gdsSession, HasRouteChangesTicketCondition condition)
		{
			// Data declares no fields of its own, so the condition id set here is the only value
			// saved alongside the session.
			FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				ConditionId = condition.Id,
			});
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "There are no base segments to compare.";
		}

		#region Nested items

		public class Data : DataBase
		{
		}

		#endregion
	}
}
