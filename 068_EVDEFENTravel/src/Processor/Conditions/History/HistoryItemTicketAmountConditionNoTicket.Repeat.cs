/*
 * Records and titles a history event for a ticket that lacks full ticket information. Record
 * stores only the ticket number and the condition's Id and passes them to FastRecord with the
 * context's last GDS session descriptor. ShowTitle reads the number back through GetData.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemTicketAmountConditionNoTicket: HistoryItemConditionBase
	{
		public class Data: DataBase
		{
			public string TicketNo { get; set; }
		}

		private const int Id = 5384;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemTicketAmountConditionNoTicket()
			: base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, TicketCondition condition, string ticketNo)
		{
			var data = new Data
			{
				TicketNo = ticketNo,
				ConditionId = condition.Id,
			};
			FastRecord(context, Id, ItemClass, context.LastGdsSessionDescriptor, data);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// A null Data leaves the number empty, so the title becomes "No full ticket info for
			// ."
			return "No full ticket info for " + data?.TicketNo + ".";
		}
	}
}
