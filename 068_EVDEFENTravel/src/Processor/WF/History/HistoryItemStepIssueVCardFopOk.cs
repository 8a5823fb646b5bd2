/*
 * Records a history entry saying the form of payment was written into the PNR. The payload holds
 * only the step id, and the title is fixed text, so nothing stored is ever shown.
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

public class HistoryItemStepIssueVCardFopOk : HistoryItemStepBase
{
	public class Data : DataBase
	{
	}

	private const int Id = 3117;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemStepIssueVCardFopOk()
		: base(Id, WorkHistoryItemClassEnum.Info)
	{
	}

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, Step step, CancellationToken ct)
	{
		// As with the other FastRecordAsync entries, the returned Task carries no HistoryEvent.
		return FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Info, gdsSession, new Data
		{
			StepId = step.Id
		}, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "FOP recorded in the PNR.";
	}
}
