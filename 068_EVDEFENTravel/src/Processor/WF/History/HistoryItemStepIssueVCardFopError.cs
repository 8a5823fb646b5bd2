/*
 * Records and renders a history entry for a failure to write the form of payment into the PNR.
 * RecordAsync returns the created HistoryEvent. The title is fixed text, and the details show the
 * stored error.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemStepIssueVCardFopError : HistoryItemStepBase
{
	public class Data : DataBase
	{
		public string Error { get; set; }
	}

	private const int Id = 3118;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemStepIssueVCardFopError()
		: base(Id, WorkHistoryItemClassEnum.Info)
	{
	}

	public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, Step step, string error, CancellationToken ct = default(CancellationToken))
	{
		// A null error falls back to gdsSession.LastCommandError, the session's last command error
		// at record time.
		return HistoryItemBase.RecordAsync(context, Id, WorkHistoryItemClassEnum.Info, gdsSession, new Data
		{
			StepId = step.Id,
			Error = (error ?? gdsSession.LastCommandError)
		}, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Cannot record FOP in the PNR.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = HistoryItemBase.GetData<Data>(historyEvent);
		// Returns null when the payload cannot be read.
		return data?.Error;
	}
}
