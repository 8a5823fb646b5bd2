/*
 * Records a history entry saying a ticket coupon status condition found no tickets in the
 * reservation, storing only the condition's id. Record writes it through FastRecord with no GDS
 * session, and ShowTitle returns fixed text without reading the stored data.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemTicketCouponStatusConditionNoTickets : HistoryItemConditionBase
	{
		private const int Id = 7005;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemTicketCouponStatusConditionNoTickets() : base(Id, ItemClass) { }

		public static void Record(DataContext context, TicketCouponStatusCondition condition)
		{
			FastRecord(context, Id, ItemClass, null,
			           new Data
			           {
				           ConditionId = condition.Id
			           });
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "There are no tickets in the reservation.";
		}

		public class Data : DataBase
		{
		}
	}
}
