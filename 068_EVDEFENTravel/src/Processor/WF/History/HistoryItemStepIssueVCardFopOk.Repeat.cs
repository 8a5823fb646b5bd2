/*
 * Logs an Info entry, id 3117, confirming that the form of payment was written to the PNR. Record
 * stores only the step id, and ShowTitle returns a fixed sentence without reading it.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemStepIssueVCardFopOk : HistoryItemStepBase
	{
		public class Data : DataBase
		{
		}

		private const int Id = 3117;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemStepIssueVCardFopOk()
			: base(3117, WorkHistoryItemClassEnum.Info)
		{
		}

		public static void Record(DataContext context, GdsSession gdsSession, Step step)
		{
			// No card details are kept for this outcome.
			FastRecord(context, 3117, WorkHistoryItemClassEnum.Info, gdsSession, new Data
			{
				StepId = step.Id
			});
		}

		public override string ShowTitle(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			return "FOP recorded in the PNR.";
		}
	}
}
