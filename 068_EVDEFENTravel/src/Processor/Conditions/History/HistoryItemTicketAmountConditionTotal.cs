/*
 * Records a debug history event carrying an amount of a given type found for a ticket, together
 * with the ticket's display number and the condition id. ShowTitle later prints either that amount
 * or an "unavailable" notice from the stored Data.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemTicketAmountConditionTotal : HistoryItemConditionBase
	{
		private const int Id = 5386; // ~HI: Ticket Amount,
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

		public HistoryItemTicketAmountConditionTotal() : base(Id, ItemClass)
		{
		}

		/// <summary>
		/// Total is set from amount, not from tkt, and amountType records which kind of amount it
		/// is.
		/// </summary>
		public static Task RecordAsync(DataContext context, TicketCondition condition, GdsTicket tkt, MoneyValue amount, CompareAmountTypeEnum amountType, CancellationToken ct)
		{
			var data = new Data
			{
				TicketNo = tkt.DisplayTicketNo,
				Total = amount,
				ConditionId = condition.Id,
				AmountType = amountType,
			};

			return FastRecordAsync(context, Id, ItemClass, context.LastGdsSessionDescriptor, data, ct);
		}

		public class Data : DataBase
		{
			public string TicketNo { get; set; }
			public MoneyValue Total { get; set; }
			public CompareAmountTypeEnum AmountType { get; set; } = CompareAmountTypeEnum.Total;
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// A null Total and a Total with no Amount value both take the "unavailable" wording,
			// so ToMoneyString is called only when a numeric amount exists.
			return data?.Total == null || !data.Total.Amount.HasValue
				? $"Ticket {data?.AmountType.ToHumanString()} amount {data?.TicketNo} is not available."
				: $"Ticket {data?.AmountType.ToHumanString()} amount {data.TicketNo} is {data.Total.ToMoneyString()}.";
		}
	}
}
