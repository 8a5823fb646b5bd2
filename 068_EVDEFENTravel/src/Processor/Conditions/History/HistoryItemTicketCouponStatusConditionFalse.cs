/*
 * Records a history event that holds only the condition's Id when no ticket coupon matched a
 * coupon status condition, and shows a fixed title for it.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemTicketCouponStatusConditionFalse: HistoryItemConditionBase
	{
		public class Data: DataBase
		{
		}

		private const int Id = 7009;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemTicketCouponStatusConditionFalse()
			: base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, TicketCouponStatusCondition condition)
		{
			// No session descriptor goes with this event; null is passed in its place.
			FastRecord(context, Id, ItemClass, null,
				new Data
				{
					ConditionId = condition.Id
				});
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Reservation has not matched ticket coupons.";
		}
	}
}
