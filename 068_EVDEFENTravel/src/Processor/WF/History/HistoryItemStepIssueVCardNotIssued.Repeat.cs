/*
 * Logs entry 3115 when a provider fails to issue a virtual card. Record picks the item class from
 * the action answer's state and stores the provider name and error text; ShowDetails prints both
 * under a fixed title.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemStepIssueVCardNotIssued : HistoryItemStepBase
	{
		public class Data : DataBase
		{
			public string Provider { get; set; }

			public string Error { get; set; }
		}

		private const int Id = 3115;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemStepIssueVCardNotIssued()
			: base(3115, WorkHistoryItemClassEnum.Info)
		{
		}

		public static void Record(DataContext context, GdsSession gdsSession, StepIssueVCard step, IssueVCardActionAnswer issueCardResult)
		{
			// Info is the default; only a Failure state raises the entry to Error, and Warning or
			// any other state stays Info.
			WorkHistoryItemClassEnum itemClass = WorkHistoryItemClassEnum.Info;
			if (issueCardResult.State == ActionStateEnum.Failure)
			{
				itemClass = WorkHistoryItemClassEnum.Error;
			}
			else if (issueCardResult.State == ActionStateEnum.Warning)
			{
				itemClass = WorkHistoryItemClassEnum.Info;
			}
			FastRecord(context, 3115, itemClass, gdsSession, new Data
			{
				StepId = step.Id,
				Provider = step.VCardProviderName,
				Error = issueCardResult.ErrorInfo
			});
		}

		public override string ShowTitle(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			return "Cannot issue virtual card.";
		}

		public override string ShowDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// The provider line ends with a newline, so the error text starts on its own line.
			return "Provider: " + data?.Provider + ".\n" + data?.Error;
		}
	}
}
