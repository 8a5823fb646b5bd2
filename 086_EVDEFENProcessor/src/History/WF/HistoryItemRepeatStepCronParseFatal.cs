/*
 * Defines the error history entry for a repeat step whose schedule (cron) text could not be
 * parsed. Record stores the step id and the raw expression. ShowTitle quotes the expression, and
 * ShowDetails names the offending stage through the step-title lookup of the base data.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.Errors;
using EVDEFEN.Processor.WF;
using WebLogBase;

namespace EVDEFEN.Processor.History.WF;

public class HistoryItemRepeatStepCronParseFatal : HistoryItemStepBase
{
	private const Int32 Id = 3000; 
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	/// <summary>
	///   Создает экземпляр класса <see cref = "HistoryItemRepeatStepCronParseFatal" />.
	/// </summary>
	public HistoryItemRepeatStepCronParseFatal() : base(number: Id, eventClass: ItemClass)
	{
	}

	/// <inheritdoc />
	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// With missing data the quotes stay empty, giving "''".
		return $"Cannot parse schedule (cron) expression: '{data?.CronRepeat}'";
	}

	/// <inheritdoc />
	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data == null) return null;

		// The title comes from the scheme of the event itself; without a scheme the "StepId:"
		// fallback is shown.
		var stepTitle = data.GetTitle(historyEvent.GetScheme(context));
		return $"Scheme stage with wrong property: '{stepTitle}'";
	}

	/// <summary>
	/// Returns the event produced by the base Record so the caller can use it.
	/// </summary>
	public static HistoryEvent? Record(DataContext context, RepeatStep step, String cronRepeat)
	{
		return Record(context: context, Id, eventClass: ItemClass, null, new Data() { StepId = step.Id, CronRepeat = cronRepeat });
	}

	public new class Data : HistoryItemStepBase.DataBase
	{
		public required String CronRepeat;
	}
}
