/*
 * Records a warning that there was nothing to ticket, with optional free text that is shown as the
 * details.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemIssueTicketNothing : HistoryItemBase
	{
		private const int Id = 5063;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public HistoryItemIssueTicketNothing()
			: base(Id, ItemClass) { }

		/// <summary>
		/// Both info and ct are optional, so a caller can record the event with only the context.
		/// </summary>
		public static Task<HistoryEvent> RecordAsync(DataContext context, string info = null, CancellationToken ct = default)
		{
			return RecordAsync(context, Id, ItemClass, null, new Data()
			{
				Info = info,
			}, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Nothing to ticket.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Missing or whitespace-only Info returns null, so no empty details are shown.
			if (string.IsNullOrWhiteSpace(data?.Info))
				return null;
			return data.Info;
		}

		public class Data
		{
			public string Info { get; set; }
		}
	}
}
