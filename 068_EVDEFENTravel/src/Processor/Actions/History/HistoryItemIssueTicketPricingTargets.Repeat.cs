/*
 * Records a trace event listing the ticketing targets once pricing is ready, and renders them.
 * Record stores the GDS together with the ToTicketDescriptor array. ShowDetails turns each
 * descriptor into one line with ToHumanString, passing it the GDS-specific term.
 */
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemIssueTicketPricingTargets : HistoryItemBase
	{
		private const int Id = 5068;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

		public class Data
		{
			public GdsEnum Gds { get; set; }
			public ToTicketDescriptor[] Targets { get; set; }
		}

		public HistoryItemIssueTicketPricingTargets()
			: base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, GdsEnum gds, ToTicketDescriptor[] targets)
		{
			FastRecord(context, Id, ItemClass, null, new Data { Gds = gds, Targets = targets });
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Ready to issue tickets.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data?.Targets == null)
				return null;
			// The term is looked up again for each target. An empty Targets array gives an empty
			// string rather than null.
			return string.Join("\r\n", data.Targets.Select(tt => tt.ToHumanString(GdsSession.PqName(data.Gds))));
		}
	}
}
