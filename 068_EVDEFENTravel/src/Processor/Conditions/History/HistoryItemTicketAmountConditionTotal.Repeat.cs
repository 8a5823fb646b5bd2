/*
 * Records and titles a history event that reports one amount of a ticket. Record takes the amount
 * and its type separately from the ticket. The stored Total is therefore whatever amount the
 * caller passes, not necessarily tkt.Total. ShowTitle prints that amount next to its type name.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemTicketAmountConditionTotal: HistoryItemConditionBase
	{
		public class Data: DataBase
		{
			public string TicketNo { get; set; }

			public MoneyValue Total { get; set; }

			public CompareAmountTypeEnum AmountType { get; set; } = CompareAmountTypeEnum.Total;
		}

		private const int Id = 5386;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemTicketAmountConditionTotal()
			: base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, TicketCondition condition, GdsTicket tkt, MoneyValue amount, CompareAmountTypeEnum amountType)
		{
			var data = new Data
			{
				TicketNo = tkt.DisplayTicketNo,
				Total = amount,
				ConditionId = condition.Id,
				AmountType = amountType,
			};
			FastRecord(context, Id, ItemClass, context.LastGdsSessionDescriptor, data);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// The money text is used only when Total exists and its Amount has a value. A null
			// Total, a Total without an Amount, or missing data all fall through to the "is not
			// available" wording.
			return
				data?.Total != null && data.Total.Amount.HasValue
					? $"Ticket {data?.AmountType.ToHumanString()} amount {data.TicketNo} is {data.Total.ToMoneyString()}."
					: $"Ticket {data?.AmountType.ToHumanString()} amount {data?.TicketNo} is not available.";
		}
	}
}
