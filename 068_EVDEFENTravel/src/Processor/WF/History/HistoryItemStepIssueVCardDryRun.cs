/*
 * Records a history entry saying a virtual card was not issued because dry-run mode is active. The
 * payload holds only the step id, and the title is fixed text that never reads the stored data.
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

public class HistoryItemStepIssueVCardDryRun : HistoryItemStepBase
{
	/// <summary>
	/// Empty payload type; only the StepId inherited from DataBase is set.
	/// </summary>
	public class Data : DataBase
	{
	}

	private const int Id = 3110;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemStepIssueVCardDryRun()
		: base(Id, WorkHistoryItemClassEnum.Info)
	{
	}

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, Step step, CancellationToken ct)
	{
		return FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Info, gdsSession, new Data
		{
			StepId = step.Id
		}, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Unable to issue the card, since \"Dry Run mode\" is active.";
	}
}
