/*
 * Records a warning history event saying that one kind of amount for a ticket is unavailable.
 * RecordAsync stores the ticket number, the condition id and which amount type was missing.
 * ShowTitle turns that type into text with ToHumanString.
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
	public class HistoryItemTicketAmountConditionNoTotal : HistoryItemConditionBase
	{
		private const int Id = 5385; // ~HI: Ticket Amount, NoTotal
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public HistoryItemTicketAmountConditionNoTotal() : base(Id, ItemClass)
		{
		}

		public static Task RecordAsync(DataContext context, TicketCondition condition, string ticketNo, CompareAmountTypeEnum amountType, CancellationToken ct)
		{
			var data = new Data
			{
				TicketNo = ticketNo,
				ConditionId = condition.Id,
				AmountType = amountType
			};

			return FastRecordAsync(context, Id, ItemClass, context.LastGdsSessionDescriptor, data, ct);
		}

		public class Data : DataBase
		{
			public string TicketNo { get; set; }

			/// <summary>
			/// Defaults to Total whenever no other amount type is assigned.
			/// </summary>
			public CompareAmountTypeEnum AmountType { get; set; } = CompareAmountTypeEnum.Total;
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// If data is null, both placeholders become empty, giving "Ticket  amount of ticket
			// is not available."
			return $"Ticket {data?.AmountType.ToHumanString()} amount of ticket {data?.TicketNo} is not available.";
		}
	}
}
