/*
 * Records a warning history event when no office can be found for a ticket. It keeps the ticket
 * number, the PCC value and the condition id, and passes null in place of a session descriptor.
 * The title names the ticket, and the details show the stored Pcc.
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
	public class HistoryItemTicketConditionsNoOffice : HistoryItemConditionBase
	{
		private const int Id = 5343; // ~HI: NoOffice
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public HistoryItemTicketConditionsNoOffice() : base(Id, ItemClass)
		{
		}

		public static Task RecordAsync(DataContext context, TicketCondition condition, string ticketNo, string pcc, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, null, new Data
			{
				ConditionId = condition.Id,
				TicketNo = ticketNo,
				Pcc = pcc
			}, ct);
		}

		public class Data : DataBase
		{
			public string TicketNo { get; set; }
			public string Pcc { get; set; }
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// With null data, the concatenation yields the sentence with nothing after it.
			return "Cannot find office for ticket " + data?.TicketNo;
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return null;

			return "Pcc: " + data.Pcc;
		}
	}
}
