/*
 * Defines the debug history entry recorded when a workflow step finishes. Record collects pending
 * system errors from the context, packs them, and stores them with the resulting work-item state
 * and an exit label. ShowTitle turns the label into one of three sentences. ShowDetails and
 * ShowHtmlDetails print the unpacked errors as plain text or as HTML.
 */
using System;
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.Errors;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.WF;
using WebLogBase;

namespace EVDEFEN.Processor.History.WF;

public class HistoryItemStepFinish : HistoryItemStepBase
{
	private const Int32 Id = 1006;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

	/// <summary>
	///   Создает экземпляр класса <see cref = "HistoryItemStepFinish" />.
	/// </summary>
	public HistoryItemStepFinish() : base(number: Id, eventClass: ItemClass)
	{
	}

	public static void Record(DataContext context, IExternalSessionDescriptor? gdsSession, Step step, StepLink? link, WorkItemStateEnum state)
	{
		// Errors are gathered first so that they are stored in the same entry as the step result.
		var errors = context.ProcessSystemError(SystemErrorProcessorEnum.History);

		FastRecord(context, Id, eventClass: ItemClass, gdsSession, new Data
		{
			StepId = step.Id,
			ExitLabel = link == null ? null : step.Exits?.Length == 1 ? string.Empty : (link.Label ?? link.Position.ToString()),
			WorkItemState = state,
			Errors = errors.Length == 0 ? null : errors.Select(x => new PackedSystemError(x)).ToArray()
		});
	}

	/// <inheritdoc />
	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		var stepTitle = data?.GetTitle(historyEvent.GetScheme(context));

		// A non-empty label is quoted in the title, and an empty label gives the same sentence
		// without it.
		if (data?.ExitLabel != null) return data.ExitLabel != string.Empty ? $"Step \"{stepTitle}\" finished with state \"{data.WorkItemState}\". Processing proceeds to the next stage by the exit '{data.ExitLabel}'" :
			$"Step \"{stepTitle}\" finished with state \"{data.WorkItemState}\". Processing proceeds to the next stage.";

		// Reached with a null label or missing data, so the title says that no next step follows.
		return $"Step \"{stepTitle}\" finished with state \"{data?.WorkItemState}\" without next step.";
	}

	/// <inheritdoc />	
	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Without stored errors both detail views return null.
		if (data?.Errors == null || data.Errors.Length == 0) return null;

		var sb = new StringBuilder();
		var errors = data.Errors.Select(x => x.UnpackSystemError()).ToArray();
		sb.AppendLine("Step completed with system errors:");

		foreach (var error in errors)
		{
			error.PrintPlain(sb, 1);
		}

		return sb.ToString();
	}

	/// <inheritdoc />	
	public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data?.Errors == null || data.Errors.Length == 0) return null;

		var sb = new StringBuilder();
		var errors = data.Errors.Select(x => x.UnpackSystemError()).ToArray();
		sb.Line("Step completed with system errors:");

		foreach (var error in errors)
		{
			// Same loop as the plain-text view, but each error is written as HTML.
			error.PrintHtml(sb, 1);
		}

		return sb.ToString();
	}

	public new class Data : HistoryItemStepBase.DataBase
	{
		public String? ExitLabel { get; set; }
		public WorkItemStateEnum WorkItemState { get; set; }
		public PackedSystemError[]? Errors { get; set; }
	}
}
