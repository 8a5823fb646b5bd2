/*
 * Records a history event for issued tickets, keeping each ticket's display number and passenger
 * name, and renders it back as a title and per-ticket detail lines. RecordAsync fills the two Data
 * arrays index by index from the same ticket sequence. ShowDetails reads them by that shared
 * index, so both arrays must stay in ticket order.
 */
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemIssueTicketIssued : HistoryItemBase
	{
		private const int Id = 5074;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

		public HistoryItemIssueTicketIssued()
			: base(Id, ItemClass, SpecialIndicatorEnum.Ticket) { }

		public static Task RecordAsync(DataContext context, GdsTicketTiny[] tickets, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, null,
				new Data
				{
					TicketNumbers = tickets.Select(x => x.DisplayTicketNo).ToArray(),
					PaxNames = tickets.Select(x => string.IsNullOrWhiteSpace(x.PaxLastName) ? null : x.PaxLastName + "/" + x.PaxFirstName).ToArray(),
				}, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// The singular wording is used only for exactly one ticket; a missing payload, a null
			// array or zero tickets all give the plural title.
			return data?.TicketNumbers?.Length == 1 ? "Ticket is issued:" :
				"Tickets are issued:";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data?.TicketNumbers == null)
				return null;

			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < data.TicketNumbers.Length; i++)
			{
				if (i > 0)
					sb.AppendLine();
				sb.Append(data.TicketNumbers[i]);
				// PaxNames may be null or shorter than TicketNumbers, so a ticket without a usable
				// name prints its number alone, e.g. "T1: LAST/FIRST" followed by "T2".
				if (data.PaxNames?.Length > i && !string.IsNullOrWhiteSpace(data.PaxNames[i]))
				{
					sb.Append(": ").Append(data.PaxNames[i]);
				}
			}
			return sb.ToString();
		}

		public class Data
		{
			public string[] TicketNumbers { get; set; }
			public string[] PaxNames { get; set; }
		}
	}
}
