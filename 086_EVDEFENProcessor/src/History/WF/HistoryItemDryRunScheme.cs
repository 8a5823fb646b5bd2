/*
 * An info history item noting that a step ran while test mode is set for its scheme. Record and
 * RecordAsync store only the step id through FastRecord with no session descriptor. ShowTitle
 * returns a fixed message and does not read that data.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History.WF;

public class HistoryItemDryRunScheme : HistoryItemStepBase
{
	private const int Id = 3003;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemDryRunScheme() : base(Id, ItemClass)
	{
	}

	public static Task RecordAsync(DataContext context, Step step, CancellationToken ct)
	{
		return FastRecordAsync(context, Id, ItemClass, null, new Data { StepId = step.Id }, ct);
	}

	public static void Record(DataContext context, Step step)
	{
	    FastRecord(context, Id, ItemClass, null, new Data
	    {
	        StepId = step.Id
	    });
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Test mode set for this scheme!";
	}

	/// <summary>
	/// Carries only the inherited StepId set by the Record methods.
	/// </summary>
	public class Data : DataBase
	{
	}
}
