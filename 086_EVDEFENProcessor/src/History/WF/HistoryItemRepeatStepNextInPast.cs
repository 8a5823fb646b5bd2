/*
 * Defines the error history entry recorded when a repeat step's computed next attempt time is
 * already in the past. Record stores the step id and that time. ShowTitle formats the time with
 * the invariant culture. No details override appears here.
 */
using System;
using System.Globalization;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.WF;
using WebLogBase;

namespace EVDEFEN.Processor.History.WF;

public class HistoryItemRepeatStepNextInPast : HistoryItemStepBase
{
	private const Int32 Id = 3154;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	/// <summary>
	///   Создает экземпляр класса <see cref = "HistoryItemRepeatStepNextInPast" />.
	/// </summary>
	public HistoryItemRepeatStepNextInPast() : base(number: Id, eventClass: ItemClass)
	{
	}

	/// <inheritdoc />
	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// The null-conditional covers the whole chain, so missing data leaves the time part empty
		// instead of throwing.
		return $"Calculated next attempt is in the past: {data?.NextUtc.ToSmartStringUtc(CultureInfo.InvariantCulture)}";
	}

	public static HistoryEvent? Record(DataContext context, RepeatStep step, DateTime nextUtc)
	{
		return Record(context: context, Id, eventClass: ItemClass, null, new Data() { StepId = step.Id, NextUtc = nextUtc });
	}

	public new class Data : HistoryItemStepBase.DataBase
	{
		/// <summary>
		/// Plain field, not a property; the value passed to Record is stored as is.
		/// </summary>
		public DateTime NextUtc;
	}
}
