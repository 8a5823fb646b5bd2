/*
 * Records and renders a history event for a ticket whose office could not be found. Record stores
 * the ticket number, the PCC and the condition's Id. ShowTitle names the ticket and ShowDetails
 * shows the PCC.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemTicketConditionsNoOffice: HistoryItemConditionBase
	{
		public class Data: DataBase
		{
			public string TicketNo { get; set; }

			public string Pcc { get; set; }
		}

		private const int Id = 5343;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemTicketConditionsNoOffice()
			: base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, TicketCondition condition, string ticketNo, string pcc)
		{
			// No GDS session descriptor goes with this event; null is passed in its place.
			FastRecord(context, Id, ItemClass, null,
				new Data
				{
					ConditionId = condition.Id,
					TicketNo = ticketNo,
					Pcc = pcc,
				});
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			return "Cannot find office for ticket " + data?.TicketNo;
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return null;

			// A null Pcc still yields "Pcc: ", because concatenation treats null as empty.
			return "Pcc: " + data.Pcc;
		}
	}
}
