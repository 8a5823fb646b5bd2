/*
 * Records, with the Error class, the display numbers of tickets that carry no value and so cannot
 * be refunded, and names them in the title.
 */
using System;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemNoAmountTicketsFound : HistoryItemBase
	{
		public class Data
		{
			public string[] TicketNos { get; set; }
		}

		private const int Id = 5383;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;


		public HistoryItemNoAmountTicketsFound()
			: base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}

		public static HistoryEvent Record(DataContext context, GdsTicket[] tkts)
		{
			// Keeps only each ticket's DisplayTicketNo, in the order given; tkts must not be null.
			return Record(context, Id, ItemClass, null, new Data { TicketNos = tkts.Select(x => x.DisplayTicketNo).ToArray() });
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// Exactly one number gives the singular wording; any other count gives the plural,
			// with the numbers comma-separated, e.g. "tickets 1, 2".
			if (data.TicketNos.Length == 1)
				return "The reservation contains ticket " + String.Join(", ", data.TicketNos) +
					" with no value. The system cannot refund the ticket.";
			else
				return "The reservation contains tickets " + String.Join(", ", data.TicketNos) +
					" with no value. The system cannot refund tickets.";
		}
	}
}
