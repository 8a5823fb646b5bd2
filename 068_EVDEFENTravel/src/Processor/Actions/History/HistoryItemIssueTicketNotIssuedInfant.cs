/*
 * Records a debug entry that a zero-cost infant ticket was not issued, keeping the passengers'
 * ToString text and the given session. The details follow the same single-versus-list split as the
 * not-issued warning, but are built with StringBuilder, so every line ends with a line break.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;
using System.Linq;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemIssueTicketNotIssuedInfant : HistoryItemBase
	{
		private const int Id = 5463;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

		public HistoryItemIssueTicketNotIssuedInfant()
			: base(Id, ItemClass) { }

		public static Task RecordAsync(DataContext context, IExternalSessionDescriptor gdsSession, System.Collections.Generic.IEnumerable<GdsPassenger> passengers, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession,
				new Data
				{
					Passengers = passengers.Select(x => x.ToString()).ToArray(),
				}, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "An infant ticket with zero cost has not been issued.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data?.Passengers == null)
				return null;

			StringBuilder sb = new StringBuilder();
			if (data.Passengers.Length == 1)
			{
				sb.Append("Ticket not found for passenger ")
					.Append(data.Passengers[0])
					.AppendLine(".");
				// Only the single-passenger branch adds this retry notice; the list form has none.
				sb.AppendLine("A second attempt will be made to issue the ticket.");
			}
			else
			{
				// An empty Passengers array also takes this branch and yields only the header
				// line.
				sb.AppendLine("No tickets found for the following passengers:");
				foreach (var pax in data.Passengers)
				{
					sb.Append('\t').AppendLine(pax);
				}
			}

			return sb.ToString();
		}

		public class Data
		{
			public string[] Passengers { get; set; }
		}
	}
}
