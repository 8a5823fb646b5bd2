/*
 * Records a debug history event saying the reservation has no tickets. The event is keyed only by
 * the condition id and passes null in place of a session descriptor.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemTicketConditionsNoTickets : HistoryItemConditionBase
	{
		private const int Id = 5271; // ~HI: NoTickets, TicketsNo
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

		public HistoryItemTicketConditionsNoTickets() : base(Id, ItemClass)
		{
		}

		public static Task RecordAsync(DataContext context, TicketConditionsCondition condition, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, null, new Data
			{
				ConditionId = condition.Id
			}, ct);
		}

		/// <summary>
		/// Adds nothing to DataBase; the condition id is the only value set.
		/// </summary>
		public class Data : DataBase
		{
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			// The title is fixed, so the stored data is never read for it.
			return "There are no tickets in the reservation.";
		}
	}
}
