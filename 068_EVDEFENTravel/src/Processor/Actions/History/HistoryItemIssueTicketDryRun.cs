/*
 * Records a Warning event with no payload when processing runs in read-only mode and ticket
 * issuance is skipped, shown under a fixed title.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemIssueTicketDryRun : HistoryItemBase
	{
		const int Id = 5064;
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;
		public HistoryItemIssueTicketDryRun() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }
		
		public static async Task<HistoryEvent> RecordAsync(DataContext context, CancellationToken ct = default)
		{
			// Only the context and class are passed, so the event carries no session or data.
			return await RecordAsync(context, Id, WorkHistoryItemClassEnum.Warning, ct: ct).ConfigureAwait(false);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent) { return "Processing is in read-only mode. Cannot issue tickets."; }
	}
}
