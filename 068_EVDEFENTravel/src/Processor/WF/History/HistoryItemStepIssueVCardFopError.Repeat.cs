/*
 * Records and renders an error step event for a failure to record a form of payment in the PNR.
 * Record stores the step id and an error text, and ShowDetails returns that text unchanged.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemStepIssueVCardFopError : HistoryItemStepBase
	{
		public class Data : DataBase
		{
			public string Error { get; set; }
		}

		private const int Id = 3118;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemStepIssueVCardFopError()
			: base(3118, WorkHistoryItemClassEnum.Error)
		{
		}

		/// <summary>
		/// Returns the event, unlike the other card steps, so the caller can keep or link to it.
		/// </summary>
		public static EVDEFEN.Processor.History.HistoryEvent Record(DataContext context, GdsSession gdsSession, Step step, string error)
		{
			// Uses the base Record rather than FastRecord. A null error is replaced at record time
			// by the session's LastCommandError.
			return EVDEFEN.Processor.History.HistoryItemBase.Record(context, 3118, WorkHistoryItemClassEnum.Error, gdsSession, new Data
			{
				StepId = step.Id,
				Error = error ?? gdsSession.LastCommandError
			});
		}

		public override string ShowTitle(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			return "Cannot record FOP in the PNR.";
		}

		public override string ShowDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// Returns null when there is no payload.
			return data?.Error;
		}
	}
}
