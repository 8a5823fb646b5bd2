/*
 * Logs, as informational event 7120, that the booking-cost-change condition left the reservation
 * cost unoptimized under the processing scheme.
 */
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemHasBookingCostChangeConditionNoServiceProfit : HistoryItemConditionBase
	{
		private const int Id = 7120;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemHasBookingCostChangeConditionNoServiceProfit()
			: base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, GdsSession gdsSession, HasBookingCostChangeCondition condition)
		{
			// Only the condition id goes into the payload, passed along with the GDS session. The
			// title is fixed and reads nothing from the stored data.
			FastRecord(context: context, id: Id, itemClass: ItemClass, gdsSession, new Data
			{
				ConditionId = condition.Id
			});
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "The system did not optimize the cost of the reservation when processing according to this scheme.";
		}

		public class Data : DataBase
		{
		}
	}
}
