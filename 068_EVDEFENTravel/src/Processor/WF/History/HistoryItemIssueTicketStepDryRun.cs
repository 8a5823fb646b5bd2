/*
 * Logs a debug entry that a ticket-issuing step ran as a dry run without emulating issuance. Only
 * the step id is stored, because Data adds nothing to DataBase, and the title is a fixed text.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemIssueTicketStepDryRun : HistoryItemStepBase
	{
		private const int Id = 3083;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

		public class Data : DataBase
		{
		}

		public HistoryItemIssueTicketStepDryRun()
			: base(Id, ItemClass)
		{
		}

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, Step step, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				StepId = step.Id
			}, ct);
		}
		
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Dry run! Impossible to emulate the issuance of tickets, since we did not get a record of them in the booking.";
		}
	}
}
