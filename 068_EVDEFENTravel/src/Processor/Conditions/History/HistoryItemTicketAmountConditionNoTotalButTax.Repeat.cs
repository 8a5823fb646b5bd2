/*
 * Records and titles a history event for a ticket whose total is missing while its tax is known.
 * Record stores the ticket number, the condition Id and the tax. ShowTitle shows the tax formatted
 * with ToMoneyString.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemTicketAmountConditionNoTotalButTax: HistoryItemConditionBase
	{
		public class Data: DataBase
		{
			public string TicketNo { get; set; }

			public MoneyValue Tax { get; set; }
		}

		private const int Id = 5389;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemTicketAmountConditionNoTotalButTax()
			: base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, TicketCondition condition, string ticketNo, MoneyValue tax)
		{
			var data = new Data
			{
				TicketNo = ticketNo,
				ConditionId = condition.Id,
				Tax = tax,
			};
			// Unlike the Record methods that pass context.LastGdsSessionDescriptor, this one
			// passes null in that place.
			FastRecord(context, Id, ItemClass, null, data);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Without data, a generic sentence is returned, because neither the ticket number nor
			// the tax can be shown.
			if (data == null)
				return "The ticket total is not available, but the tax value is not zero.";
			return $"The total amount of ticket {data?.TicketNo} is not available, but the tax value is known, which is {data.Tax.ToMoneyString()}.";
		}
	}
}
