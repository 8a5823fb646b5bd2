/*
 * Logs an informational work-history event saying that pricing left no pricing records, and keeps
 * a snapshot of the last records so they can be shown later as a title, plain text or HTML.
 * RecordAsync builds one visualizer per record, one after another, and passes them to FastRecord
 * inside a Data payload. The Show methods read that payload back with GetData, and fall back to a
 * one-line message when the payload or its list is missing. CleanupPersonalDataAsync scrubs each
 * snapshot and saves the event only when something changed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

#nullable enable

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemStorePricingsNoResult : HistoryItemBase
{
	public class Data
	{
		public GdsEnum Gds { get; set; }

		public PqVisualizer[]? LastPqs { get; set; }
	}

	private const Int32 Id = 5382;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemStorePricingsNoResult() : base(Id, ItemClass)
	{
	}

	public static async Task RecordAsync(DataContext context, GdsBooking book, GdsFixedPQ[]? pqs)
	{
		// A null pqs still produces an empty array, not null, so the details views print the
		// header with no entries instead of the fallback message.
		List<PqVisualizer> pqVisualizers = new List<PqVisualizer>();
		if (pqs != null)
		{
			foreach (GdsFixedPQ pq in pqs)
			{
				PqVisualizer visualizer = await PqVisualizer.CreateAsync(context, book, pq, CancellationToken.None, false, false, false).ConfigureAwait(false);
				pqVisualizers.Add(visualizer);
			}
		}

		FastRecord(context, Id, ItemClass, null, new Data {Gds = book.GdsType, LastPqs = pqVisualizers.ToArray()});
	}

	public override String ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		Data? data = GetData<Data>(historyEvent);
		// If the payload is missing, the title still renders, using the enum's zero value.
		return $"No {GdsSession.PqName(data?.Gds ?? 0)} after pricing.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		StringBuilder sb = new StringBuilder();
		Data? data = GetData<Data>(historyEvent);
		if (data?.LastPqs == null)
			return $"No {GdsSession.PqName(data?.Gds ?? 0)} after pricing";

		sb.Append("Last ").Append(GdsSession.PqName(data.Gds)).AppendLine("s after pricing:");

		foreach (PqVisualizer item in data.LastPqs)
		{
			// In plain text, every entry, including the first, gets a blank line and a 70-dash
			// separator before it.
			sb.AppendLine().Append('-', 70).AppendLine();
			item.Print(data.Gds, GdsPQ.DisplayFlags.All, sb, 0, false);
		}

		return sb.ToString();
	}

	public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
	{
		StringBuilder sb = new StringBuilder();
		Data? data = GetData<Data>(historyEvent);
		if (data?.LastPqs == null)
			return $"<p>No {GdsSession.PqName(data?.Gds ?? 0)} after pricing.</p>";

		HistoryHtmlStringBuilderHelper.ParagraphEnd(HistoryHtmlStringBuilderHelper.ParagraphStart(sb).Append("Last ").Append(GdsSession.PqName(data.Gds)).Append("s after pricing:"));

		for (Int32 i = 0; i < data.LastPqs.Length; i++)
		{
			PqVisualizer item = data.LastPqs[i];
			// In HTML, the separator paragraph appears only between entries, so the first entry
			// follows the header directly.
			if (i > 0)
				HistoryHtmlStringBuilderHelper.ParagraphEnd(HistoryHtmlStringBuilderHelper.ParagraphStart(sb).Append('-', 70));

			item.Print(data.Gds, GdsPQ.DisplayFlags.All, sb, 0, true);
		}

		return sb.ToString();
	}

	public override async Task<Boolean> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
	{
		// Any other payload type returns false and nothing is saved.
		if (historyEvent.Data is not Data data)
			return false;

		Boolean changed = false;
		if (data.LastPqs != null)
		{
			foreach (PqVisualizer visualizer in data.LastPqs)
			{
				// Using |= keeps the loop going, so every visualizer is cleaned even after one
				// reports a change.
				changed |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
			}
		}

		if (changed)
			return await historyEvent.SaveAsync(context, false, ct).ConfigureAwait(false);

		return false;
	}
}
