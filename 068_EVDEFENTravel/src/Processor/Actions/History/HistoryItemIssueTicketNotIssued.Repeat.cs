/*
 * Records an error history event that lists the passengers for whom no ticket was found, and
 * renders its title and details. Passengers are turned into strings when the event is recorded, so
 * the stored Data no longer depends on GdsPassenger. Unlike the plain items here, the constructor
 * also passes a special indicator to the base class.
 */
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemIssueTicketNotIssued : HistoryItemBase
	{
		private const int Id = 5119;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public class Data
		{
			public string[] Passengers { get; set; }
		}

		public HistoryItemIssueTicketNotIssued()
			: base(Id, ItemClass, SpecialIndicatorEnum.OnDashboardWhenDataChangedOnHold)
		{
		}

		public static void Record(DataContext context, IExternalSessionDescriptor gdsSession, IEnumerable<GdsPassenger> passengers)
		{
			// ToArray enumerates the passenger sequence once, at this point, before the data is
			// stored.
			FastRecord(context, Id, ItemClass, gdsSession, new Data { Passengers = passengers.Select(x => x.ToString()).ToArray() });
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
			// One passenger gives a single sentence. Two or more give a header with each name on
			// its own tab-indented line. An empty array yields the header, a tab and a closing
			// period.
			if (data.Passengers.Length == 1)
				return "Ticket not found for passenger " + data.Passengers[0] + ".";
			return "No tickets found for the following passengers:\r\n\t" + string.Join("\r\n\t", data.Passengers) + ".";
		}
	}
}
