/*
 * Defines the debug history entry recorded when a workflow step starts. Record stores the step id
 * and the step's title as it was at that moment. ShowTitle prefers that stored title and otherwise
 * resolves one from the event's scheme. No details are shown.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;
using WebLogBase;

namespace EVDEFEN.Processor.History.WF;

public class HistoryItemStepStart : HistoryItemStepBase
{
	private const Int32 Id = 1005;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

	/// <summary>
	///   Создает экземпляр класса <see cref = "HistoryItemStepStart" />.
	/// </summary>
	public HistoryItemStepStart() : base(number: Id, eventClass: ItemClass)
	{

	}

	public static void Record(DataContext context, IExternalSessionDescriptor? gdsSessionId, Step step)
	{
		// Storing the title here keeps the entry readable even if the scheme later changes or
		// cannot be resolved.
		FastRecord(context, Id, ItemClass, gdsSessionId, new Data() { StepId = step.Id, Title = step.Title });
	}

	/// <inheritdoc />
	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		// Entries without a stored title fall back to the scheme lookup in DataBase.GetTitle.
		var stepTitle = data?.Title ?? data?.GetTitle(historyEvent.GetScheme(context));
		return $"Step \"{stepTitle}\" start";
	}

	/// <inheritdoc />
	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		return null;
	}

	public new class Data : HistoryItemStepBase.DataBase
	{
		public String? Title { get; set; }
	}
}
