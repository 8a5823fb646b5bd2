/*
 * Records a warning that lists optional services on a booking that look duplicated, and renders it
 * as plain text or HTML. RecordAsync turns each duplicate into an OptionalServiceVisualizer bound
 * to the booking at record time, so rendering later needs only the stored visualizers. Both
 * renderers write an intro line and then each visualizer, with a separator between entries.
 * CleanupPersonalDataAsync asks each stored visualizer to remove personal data and saves the event
 * only if one of them reported a change.
 */
using System.Text;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemOptionalServicesDuplicatesWarning : HistoryItemBase
{
	private const int Id = 3174;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

	public HistoryItemOptionalServicesDuplicatesWarning()
		: base(Id, WorkHistoryItemClassEnum.Warning, SpecialIndicatorEnum.None)
	{
	}

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsBooking book, IEnumerable<GdsOptionalService> duplicates, CancellationToken ct)
	{
		return FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Warning, gdsSession, new Data
		{
			Duplicates = duplicates.Select((GdsOptionalService x) => OptionalServiceVisualizer.Create(context, x, book)).ToArray()
		}, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Duplicates found in optional services.";
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		// A null Data, a null array and an empty array all count as zero entries, so no details
		// are shown.
		if ((data?.Duplicates?.Length).GetValueOrDefault() == 0)
		{
			return null;
		}
		StringBuilder output = new StringBuilder();
		output.AppendLine("The following optional services are likely to be duplicated, which could be a problem:");
		for (int j = 0; j < data.Duplicates!.Length; j++)
		{
			if (j > 0)
			{
				// Between entries the code writes a blank line, a rule of 70 dashes and a newline.
				// Nothing is written before the first entry.
				output.AppendLine().Append('-', 70).AppendLine();
			}
			OptionalServiceVisualizer optionalServiceVisualizer = data.Duplicates[j];
			optionalServiceVisualizer.Print(output);
		}
		return output.ToString();
	}

	public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		if ((data?.Duplicates?.Length).GetValueOrDefault() == 0)
		{
			return null;
		}
		StringBuilder output = new StringBuilder();
		HistoryHtmlStringBuilderHelper.Paragraph(output, "The following optional services are likely to be duplicated, which could be a problem:");
		// hr records that one entry has already been written, so the spacer paragraph appears only
		// between entries.
		bool hr = false;
		OptionalServiceVisualizer[] duplicates = data.Duplicates!;
		foreach (OptionalServiceVisualizer optionalServiceVisualizer in duplicates)
		{
			if (hr)
			{
				HistoryHtmlStringBuilderHelper.Paragraph(output, " ");
			}
			else
			{
				hr = true;
			}
			optionalServiceVisualizer.PrintHtml(output);
		}
		return output.ToString();
	}

	public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
	{
		// Any event Data other than this item's Data is left untouched and reported as unchanged.
		if (!(historyEvent.Data is Data data))
		{
			return false;
		}
		bool hasChanges = false;
		if (data.Duplicates != null)
		{
			OptionalServiceVisualizer[] duplicates = data.Duplicates;
			foreach (OptionalServiceVisualizer visualizer in duplicates)
			{
				// Every visualizer is awaited, even after an earlier one has reported a change,
				// because the right side of |= is always evaluated.
				hasChanges |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(continueOnCapturedContext: false);
			}
		}
		if (hasChanges)
		{
			// From this point the result follows what SaveAsync returns rather than the cleanup
			// outcome.
			hasChanges = await historyEvent.SaveAsync(context, keepEdit: false, ct).ConfigureAwait(continueOnCapturedContext: false);
		}
		return hasChanges;
	}

	public class Data
	{
		/// <summary>
		/// The property is serialized under the short JSON key "D". Renaming the property keeps
		/// stored events readable, but changing the key would not.
		/// </summary>
		[JsonProperty("D")]
		public OptionalServiceVisualizer[]? Duplicates { get; set; }
	}
}
