/*
 * Defines the error history entry for a repeat step that asks for processing to be retried later.
 * Record copies the step's delay and maximum postpone time and the computed next run into the
 * data, so the entry keeps the values in force when it was written. The title shows the delay, and
 * the details show the limit and the next run, all formatted with the UK culture.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.WF;
using WebLogBase;

namespace EVDEFEN.Processor.History.WF;

public class HistoryItemRepeatStepPostpone : HistoryItemStepBase
{
	private const Int32 Id = 3001;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	/// <summary>
	///   Создает экземпляр класса <see cref = "HistoryItemRepeatStepPostpone" />.
	/// </summary>
	public HistoryItemRepeatStepPostpone() : base(number: Id, eventClass: ItemClass)
	{
	}

	/// <inheritdoc />
	protected override string OnGetErrorSignature(HistoryEvent historyEvent) => "Request to retry processing";

	/// <inheritdoc />
	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		return $"Request to retry processing after {data?.PostponeInterval.ToHumanString(CultureDomain.UnitedKingdomCultureInfo)} (limited in time).";
	}

	/// <inheritdoc />
	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// The "\n" splits the details into two lines, limit and next run. The " UTC" suffix is
		// literal text; the value is printed exactly as passed to Record.
		return $"Limited interval for repeats: {data?.MaxPostponeTime.ToHumanString(CultureDomain.UnitedKingdomCultureInfo)}\nNext run: {data?.NextRun.ToSmartString(CultureDomain.UnitedKingdomCultureInfo)} UTC";
	}

	public static HistoryEvent? Record(DataContext context, RepeatStep step, WorkItem item, DateTime nextRun)
	{
		var dataItem = new Data()
		{
			StepId = step.Id,
			PostponeInterval = step.RepeatDelay,
			MaxPostponeTime = step.MaximumPostpone,
			NextRun = nextRun
		};
		return Record(context: context, Id, eventClass: ItemClass, null, dataItem);
	}

	public new class Data : HistoryItemStepBase.DataBase
	{
		public TimeSpan PostponeInterval;
		public TimeSpan MaxPostponeTime;
		public DateTime NextRun;
	}
}
