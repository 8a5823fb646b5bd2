/*
 * An info history item written when processing resumes from a paused step. The step id goes
 * through FastRecord with no session descriptor. ShowTitle looks up the step's title in the
 * event's scheme to name it.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History.WF;

public class HistoryItemPauseRestore : HistoryItemStepBase
{
	private const int Id = 1061;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemPauseRestore() : base(Id, ItemClass)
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
		var data = GetData<Data>(historyEvent);
		var stepTitle = data?.GetTitle(historyEvent.GetScheme(context));

		// The title is not quoted here; a null title leaves the sentence ending in "paused step ."
		return "Processing restored from paused step " + stepTitle + ".";
	}

	public class Data : DataBase
	{
	}
}
