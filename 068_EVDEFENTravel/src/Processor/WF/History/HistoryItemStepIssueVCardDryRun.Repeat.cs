/*
 * Logs an Error entry, id 3110, when card issuing is skipped because dry run mode is active.
 * Record stores only the step id, and ShowTitle returns a fixed message without reading it.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemStepIssueVCardDryRun : HistoryItemStepBase
	{
		public class Data : DataBase
		{
		}

		private const int Id = 3110;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemStepIssueVCardDryRun()
			: base(3110, WorkHistoryItemClassEnum.Error)
		{
		}

		public static void Record(DataContext context, GdsSession gdsSession, Step step)
		{
			// The class is fixed at Error here, so this outcome always shows as a failure in the
			// history.
			FastRecord(context, 3110, WorkHistoryItemClassEnum.Error, gdsSession, new Data
			{
				StepId = step.Id
			});
		}

		public override string ShowTitle(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			return "Unable to issue the card, since \"Dry Run mode\" is active.";
		}
	}
}
