/*
 * Records and titles a history event for a ticket whose chosen kind of amount is not available.
 * Record stores the ticket number, the condition Id and the amount type passed in. ShowTitle names
 * that type through ToHumanString next to the ticket number.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemTicketAmountConditionNoTotal: HistoryItemConditionBase
	{
		public class Data: DataBase
		{
			public string TicketNo { get; set; }

			/// <summary>
			/// Defaults to Total, so a Data built without setting AmountType reports the total
			/// amount.
			/// </summary>
			public CompareAmountTypeEnum AmountType { get; set; } = CompareAmountTypeEnum.Total;
		}

		private const int Id = 5385;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemTicketAmountConditionNoTotal()
			: base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, TicketCondition condition, string ticketNo, CompareAmountTypeEnum amountType)
		{
			var data = new Data
			{
				TicketNo = ticketNo,
				ConditionId = condition.Id,
				AmountType = amountType,
			};
			FastRecord(context, Id, ItemClass, context.LastGdsSessionDescriptor, data);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// With null data, both interpolated holes are null and render as empty text.
			return $"Tickdt {data?.AmountType.ToHumanString()} amount of ticket {data?.TicketNo} is not available.";
		}
	}
}
