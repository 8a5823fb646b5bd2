/*
 * Records a trace event noting that a new stored fare will be created because no active one exists
 * for today. Only the GDS is stored. The title uses it to pick the term through GdsSession.PqName,
 * and falls back to the default GdsEnum value when data is missing.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemIssueTicketPricingNoToday : HistoryItemBase
	{
		private const int Id = 5065;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

		public class Data
		{
			public GdsEnum Gds { get; set; }
		}

		public HistoryItemIssueTicketPricingNoToday()
			: base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, GdsEnum gds)
		{
			FastRecord(context, Id, ItemClass, null, new Data { Gds = gds });
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			return "New " + GdsSession.PqName(data?.Gds ?? default(GdsEnum)) + " will be created due to absence of active today's' stored fare.";
		}
	}
}
