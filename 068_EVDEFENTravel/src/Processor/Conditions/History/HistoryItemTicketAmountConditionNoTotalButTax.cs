/*
 * Records a warning history event for a ticket whose total amount is unavailable while a tax value
 * is known. RecordAsync stores the ticket number, the condition id and the tax. It passes null in
 * place of a session descriptor.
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
	public class HistoryItemTicketAmountConditionNoTotalButTax : HistoryItemConditionBase
	{
		private const int Id = 5389; // ~HI: NoTotalTax
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public HistoryItemTicketAmountConditionNoTotalButTax() : base(Id, ItemClass)
		{
		}

		public static Task RecordAsync(DataContext context, TicketCondition condition, string ticketNo, MoneyValue tax, CancellationToken ct)
		{
			var data = new Data
			{
				TicketNo = ticketNo,
				ConditionId = condition.Id,
				Tax = tax
			};
			return FastRecordAsync(context, Id, ItemClass, null, data, ct);
		}

		public class Data : DataBase
		{
			public string TicketNo { get; set; }

			public MoneyValue Tax { get; set; }
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Without readable data, the title falls back to a generic sentence that needs neither
			// the ticket number nor the tax.
			if (data == null) return "The ticket total is not available, but the tax value is not zero.";

			return $"The total amount of ticket {data?.TicketNo} is not available, but the tax value is known, which is {data.Tax.ToMoneyString()}.";
		}
	}
}
