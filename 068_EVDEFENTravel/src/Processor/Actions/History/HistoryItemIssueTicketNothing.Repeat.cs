/*
 * Records a debug-level history event stating that there was nothing to ticket. Optional free text
 * is kept in Data.Info and shown as the details.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemIssueTicketNothing : HistoryItemBase
	{
		private const int Id = 5063;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

		public class Data
		{
			public string Info { get; set; }
		}

		public HistoryItemIssueTicketNothing()
			: base(Id, ItemClass)
		{
		}

		public static HistoryEvent Record(DataContext context, string info)
		{
			// The named argument leaves any parameters between ItemClass and data at their
			// defaults.
			return Record(context, Id, ItemClass, data: new Data { Info = info });
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Nothing to ticket.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Info that is null, empty or only whitespace yields no details rather than a blank
			// block.
			if (string.IsNullOrWhiteSpace(data?.Info))
				return null;
			return data.Info;
		}
	}
}
