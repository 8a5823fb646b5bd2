/*
 * Records a warning that lists optional services which look duplicated in a booking, and renders
 * them as text or HTML. Record turns each duplicate into an OptionalServiceVisualizer built with
 * the booking, so the stored Data holds visualizers rather than the services. Both renderers
 * return null for a missing or empty list. CleanupPersonalDataAsync asks each visualizer to scrub
 * destroyed passenger data and saves the event only if one of them reports a change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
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
	const int Id = 3174;
	const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

	public HistoryItemOptionalServicesDuplicatesWarning() : base(Id, ItemClass)
	{
	}

	public static void Record(DataContext context, GdsSession gdsSession, GdsBooking book, IEnumerable<GdsOptionalService> duplicates)
	{
		FastRecord(context, Id, ItemClass, gdsSession, new Data
		{
			Duplicates = duplicates.Select(x => OptionalServiceVisualizer.Create(context, x, book)).ToArray(),
		});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Duplicates found in optional services.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Null data, a null array and an empty array all give no details.
		if (data?.Duplicates?.Length is null or 0)
			return null;

		var sb = new StringBuilder();
		sb.AppendLine("The following optional services are likely to be duplicated, which could be a problem:");
		for (int i = 0; i < data.Duplicates.Length; i++)
		{
			if (i > 0)
				sb.AppendLine().Append('-', 70).AppendLine();
			var os = data.Duplicates[i];

			os.Print(sb, 0);
		}
		return sb.ToString();
	}

	public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data?.Duplicates?.Length is null or 0)
			return null;

		var sb = new StringBuilder();
		sb.Paragraph("The following optional services are likely to be duplicated, which could be a problem:");
		bool add = false;

		foreach (var osv in data.Duplicates)
		{
			// The flag puts a blank paragraph between items but not before the first one.
			if (add)
			{
				sb.Paragraph(" ");
			}
			else
				add = true;
			osv.PrintHtml(sb, 0);
		}
		return sb.ToString();
	}

	public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
	{
		// Events whose Data is not of this type are reported as unchanged, and nothing is saved.
		if (((object)historyEvent.Data) is not Data data)
			return false;

		bool hasChanges = false;
		if (data.Duplicates != null)
		{
			foreach (var visualizer in data.Duplicates)
			{
				// The awaited call sits on the right of the |= operator, so it runs for every
				// visualizer, even after an earlier one has reported a change.
				hasChanges |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct);
			}
		}

		// When a change was made, the result of the save becomes the return value.
		if (hasChanges)
			hasChanges = await historyEvent.SaveAsync(context, ct: ct);

		return hasChanges;
	}

	public class Data
	{
		/// <summary>
		/// The short JSON name D is the key under which the stored array is serialized.
		/// </summary>
		[JsonProperty("D")]
		public OptionalServiceVisualizer[] Duplicates { get; set; }
	}
}
