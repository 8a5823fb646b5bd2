/*
 * A warning history item recorded when processing stops partway through a step. A null step is
 * stored as Guid.Empty so the record is still written. ShowTitle quotes the step title found in
 * the event's scheme and leaves empty quotes when that title is null.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History.WF;

public class HistoryItemProcessingStepInterrupted : HistoryItemStepBase
{
	private const int Id = 1036;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

	public HistoryItemProcessingStepInterrupted() : base(Id, ItemClass)
	{
	}

	public static Task<HistoryEvent> RecordAsync(DataContext context, Step step, CancellationToken ct = default)
	{
		var data = new Data { StepId = step?.Id ?? Guid.Empty };
		return RecordAsync(context, Id, ItemClass, null, data, ct);
	}

	public static HistoryEvent Record(DataContext context, Step step)
	{
	    return Record(context, Id, ItemClass, null, new Data
	    {
	        StepId = step?.Id ?? Guid.Empty,
	    });
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		var stepTitle = data?.GetTitle(historyEvent.GetScheme(context));

		// A null title is joined as an empty string, giving empty quotes.
		return "Processing is interrupted on the step \"" + stepTitle + "\"";
	}

	public class Data : DataBase
	{
	}
}
