/*
 * Records a warning history event for a zero-cost infant ticket that was not issued, and renders
 * it. The passenger strings are captured at record time. ShowDetails rebuilds the text from them
 * with a StringBuilder.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemIssueTicketNotIssuedInfant : HistoryItemBase
	{
		private const int Id = 5463;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public class Data
		{
			public string[] Passengers { get; set; }
		}

		public HistoryItemIssueTicketNotIssuedInfant()
			: base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, IExternalSessionDescriptor gdsSession, IEnumerable<GdsPassenger> passengers)
		{
			// Each passenger is stored as whatever GdsPassenger.ToString returns at the time of
			// recording, not as the passenger object.
			FastRecord(context, Id, ItemClass, gdsSession, new Data { Passengers = passengers.Select(x => x.ToString()).ToArray() });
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
			var sb = new StringBuilder();
			// A single passenger also gets a line saying a second attempt will be made. Several
			// passengers are listed one per line with a tab prefix. An empty array yields only the
			// header line.
			if (data.Passengers.Length == 1)
			{
				sb.Append("Ticket not found for passenger ").Append(data.Passengers[0]).AppendLine(".");
				sb.AppendLine("A second attempt will be made to issue the ticket.");
			}
			else
			{
				sb.AppendLine("No tickets found for the following passengers:");
				foreach (var passenger in data.Passengers)
				{
					sb.Append('\t').AppendLine(passenger);
				}
			}
			// The result always ends with a line break, because every branch finishes with
			// AppendLine.
			return sb.ToString();
		}
	}
}
