/*
 * Records a history event that holds only the condition's Id for a reservation with no tickets,
 * and shows a fixed title for it.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemTicketConditionsNoTickets: HistoryItemConditionBase
	{
		public class Data: DataBase
		{
		}

		private const int Id = 5271;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemTicketConditionsNoTickets()
			: base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, TicketConditionsCondition condition )
		{
			FastRecord(context, Id, ItemClass, null,
				new Data
				{
					ConditionId = condition.Id
				});
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			// The title is fixed and never reads the event's data, so it does not depend on what
			// was recorded.
			return "There are no tickets in the reservation.";
		}
	}
}
