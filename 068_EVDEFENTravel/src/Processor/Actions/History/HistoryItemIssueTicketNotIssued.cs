/*
 * Records a warning that tickets were not found for some passengers, keeping each passenger's
 * ToString text together with the given session. The title is fixed, and the details switch
 * between a one-passenger sentence and an indented list.
 */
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
	public class HistoryItemIssueTicketNotIssued : HistoryItemBase
	{
		private const int Id = 5119;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public HistoryItemIssueTicketNotIssued()
			: base(Id, ItemClass, SpecialIndicatorEnum.Ticket) { }

		public static Task RecordAsync(DataContext context, IExternalSessionDescriptor gdsSession, System.Collections.Generic.IEnumerable<GdsPassenger> passengers, CancellationToken ct)
		{
			// Passengers are turned into strings when the event is recorded, so the details show
			// the text produced at that moment.
			return FastRecordAsync(context, Id, ItemClass, gdsSession,
				new Data
				{
					Passengers = passengers.Select(x => x.ToString()).ToArray(),
				}, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Not all tickets are issued.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data?.Passengers == null)
				return null;
			// With several passengers, each one sits on its own tab-indented line joined by CRLF,
			// and a period follows the last one; an empty array still gets the list header.
			if (data.Passengers.Length == 1)
				return "Ticket not found for passenger " + data.Passengers[0] + ".";
			return "No tickets found for the following passengers:\r\n\t" + string.Join("\r\n\t", data.Passengers) + ".";
		}

		public class Data
		{
			public string[] Passengers { get; set; }
		}
	}
}
