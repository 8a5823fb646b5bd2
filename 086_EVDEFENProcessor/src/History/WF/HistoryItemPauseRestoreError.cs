/*
 * The error counterpart of the pause-restore info item, recorded when processing cannot resume
 * after a paused step. It stores only the step id and writes through Record and RecordAsync, which
 * return the created HistoryEvent, instead of FastRecord. ShowTitle names the step from the
 * event's scheme.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History.WF;

public class HistoryItemPauseRestoreError : HistoryItemStepBase
{
	private const int Id = 1060;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	public HistoryItemPauseRestoreError() : base(Id, ItemClass)
	{
	}

	public static Task<HistoryEvent> RecordAsync(DataContext context, Step step, CancellationToken ct = default)
	{
		return RecordAsync(context, Id, ItemClass, null, new Data { StepId = step.Id }, ct);
	}

	public static HistoryEvent Record(DataContext context, Step step)
	{
	    return Record(context, Id, ItemClass, null, new Data
	    {
	        StepId = step.Id
	    });
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		var stepTitle = data?.GetTitle(historyEvent.GetScheme(context));

		// A null step title is joined as an empty string, so the text still reads as a sentence
		// with no step name.
		return "Cannot restore processing after paused step " + stepTitle + ".";
	}

	public class Data : DataBase
	{
	}
}
