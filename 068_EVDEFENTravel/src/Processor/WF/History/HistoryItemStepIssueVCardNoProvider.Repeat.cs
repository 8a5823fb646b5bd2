/*
 * Logs an Info entry, id 3111, when the provider set on a card-issuing step cannot be loaded.
 * Record saves the step's provider name and ShowTitle quotes it, so a blank or unknown name is
 * visible in the history.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemStepIssueVCardNoProvider : HistoryItemStepBase
	{
		public class Data : DataBase
		{
			public string Provider { get; set; }
		}

		private const int Id = 3111;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemStepIssueVCardNoProvider()
			: base(3111, WorkHistoryItemClassEnum.Info)
		{
		}

		public static void Record(DataContext context, GdsSession gdsSession, StepIssueVCard step)
		{
			FastRecord(context, 3111, WorkHistoryItemClassEnum.Info, gdsSession, new Data
			{
				StepId = step.Id,
				Provider = step.VCardProviderName
			});
		}

		public override string ShowTitle(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// With a null payload the quotes are shown empty.
			return "Cannot load card provider \"" + data?.Provider + "\"";
		}
	}
}
