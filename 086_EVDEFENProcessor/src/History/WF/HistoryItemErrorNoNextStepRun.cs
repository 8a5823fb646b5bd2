/*
 * An error history item recorded when a run completes the latest step without any transition to a
 * next one. Only the step id is stored. ShowTitle includes the step's title when one is found and
 * falls back to a general sentence otherwise. ShowDetails always returns the same request to
 * report the error.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History.WF;

public class HistoryItemErrorNoNextStepRun : HistoryItemStepBase
{
	private const int Id = 1084;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	public HistoryItemErrorNoNextStepRun() : base(Id, ItemClass)
	{
	}

	public static Task<HistoryEvent> RecordAsync(DataContext context, Step step, CancellationToken ct = default)
	{
		var data = new Data
		{
			StepId = step.Id
		};

		return RecordAsync(context, Id, ItemClass, null, data, ct);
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

		// A blank or missing title selects the message without a quoted step name.
		return String.IsNullOrWhiteSpace(stepTitle) ?
			"Transition to the next step was not specified after completing the latest step. Processing was not completed correctly."
			:
			$"Transition to the next step was not specified after completing the latest step \"{stepTitle}\". Processing was not completed correctly.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		return "Please report this error to the developers.";
	}

	public class Data : DataBase
	{
	}
}
