/*
 * An error history item for when the workflow cannot determine the step that follows a given one.
 * Record and RecordAsync save the step id, the label and target id of the link that was tried, and
 * optional free text. ShowTitle names the step, and ShowDetails lists whichever of those details
 * are present, one per line.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History.WF;

public class HistoryItemErrorNoNextStep : HistoryItemStepBase
{
	private const int Id = 1062;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	public HistoryItemErrorNoNextStep() : base(Id, ItemClass)
	{
	}

	public static Task<HistoryEvent> RecordAsync(DataContext context, Step step, StepLink link = null, string info = null, CancellationToken ct = default)
	{
		// A null step is stored as Guid.Empty and a null link leaves both link fields null, so a
		// record is still written.
		var data = new Data
		{
			StepId = step?.Id ?? Guid.Empty,
			LinkLabel = link?.Label,
			NextStepId = link?.NextStepId,
			Info = info,
		};

		return RecordAsync(context, Id, ItemClass, null, data, ct);
	}

	public static HistoryEvent Record(DataContext context, Step step, StepLink? link = null, string? info = null)
	{
	    return Record(context, Id, ItemClass, null, new Data
	    {
	        StepId = step?.Id ?? Guid.Empty,
	        LinkLabel = link?.Label,
	        NextStepId = link?.NextStepId,
	        Info = info,
	    });
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// When the payload or the step title is missing, the title shows empty quotes.
		var stepTitle = data?.GetTitle(historyEvent.GetScheme(context));

		return $"Impossible to determine next step after \"{stepTitle}\".";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data == null)
		{
			return null;
		}

		// Each part is appended only when present and ends with a newline, so the order is always
		// info, next step id, then link label.
		var sb = new System.Text.StringBuilder();

		if (!String.IsNullOrWhiteSpace(data.Info))
		{
			sb.Append(data.Info).AppendLine();
		}

		if (data.NextStepId.HasValue)
		{
			sb.Append("Next step id: ").Append(data.NextStepId).AppendLine();
		}

		if (!String.IsNullOrWhiteSpace(data.LinkLabel))
		{
			// The label is appended directly after the colon, with no space.
			sb.Append("Connected to exit:").Append(data.LinkLabel).AppendLine();
		}

		// Returns null when none of the three details is set, for example a record made with only
		// a step.
		return sb.Length > 0 ? sb.ToString() : null;
	}

	public class Data : DataBase
	{
		// Step link used as next
		public string LinkLabel { get; set; }
		// Next step id from the link
		public Guid? NextStepId { get; set; }
		// Additional information
		public string Info { get; set; }
	}
}
