/*
 * Records a check of instance markers against a marker condition and renders it as a title,
 * plain-text details or an HTML table. Both record paths store the markers found on the instance,
 * the markers the condition looks for, and whether the marker is dropped after the check. The
 * condition's display name is stored only when the scheme cannot resolve the condition itself. At
 * display time the HTML view looks the condition up again to attach marker descriptions as
 * tooltips.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.WF;
using BelbeRix.HtmlHistory;

namespace EVDEFEN.Processor.History.Conditions;

public class HistoryItemCheckMarker() :
	HistoryItemConditionBase(Id, ItemClass)
{
	private const int Id = 5022;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public static Task RecordAsync(DataContext context, CheckMarkerConditionBase condition, string[] foundMarkers, CancellationToken ct)
	{
		var data = new Data
		{
			ConditionId = condition.Id,
			Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75, true),
			Markers = foundMarkers,
			LookupMarkers = condition.MarkerNames,
			Delete = condition.DropMarkerAfterCheck,
		};
		
		return FastRecordAsync(context, Id, ItemClass, null, data, ct);
	}

	/// <summary>
	/// Добавить запись о проверке маркеров.
	/// </summary>
	public static void Record(DataContext context, CheckMarkerConditionBase condition, string[] foundMarkers)
	{
	    // Synchronous counterpart of RecordAsync; it truncates the display name with Truncate's
	    // default arguments rather than with 75.
	    FastRecord(context, Id, ItemClass, null,
	        new Data
	        {
	            ConditionId = condition.Id,
	            Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(),
	            Markers = foundMarkers,
	            LookupMarkers = condition.MarkerNames,
	            Delete = condition.DropMarkerAfterCheck
	        });
	}

	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// With no data the null title concatenates as empty, giving ": Check for instance
		// markers."
		return data?.GetTitle(historyEvent.GetScheme(context)) + ": Check for instance markers.";
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		return data != null ? $"All instance markers:\n\t{(data.Markers?.Length > 0 ? string.Join("\r\n\t", data.Markers) : "No markers")}" +
		                      $"\nCheck for markers: '{string.Join(", ", data.LookupMarkers ?? [])}'" +
		                      $"\n{(data.Delete ? "Drop marker after check." : "")}" : null;
	}

	public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		
		// Entries without a markers array produce no HTML at all; an empty array still reaches the
		// "No instance markers." paragraph.
		if (data?.Markers == null)
			return null;

		var condition = data.GetCondition<CheckMarkerConditionBase>(historyEvent.GetScheme(context));

		var sb = new StringBuilder();
		if (data.Markers == null || data.Markers.Length == 0)
		{
			sb.Paragraph("No instance markers.");
		}
		else
		{
			var tt = new BelbeRix.TextTable(null, "", "");
			tt.Add("Instance markers:", string.Join("", data.Markers.Select(
				m => MarkerHtml(condition, m))));
			
			if (data.LookupMarkers?.Length > 0)
				tt.Add(data.LookupMarkers.Length == 1 ? "Searched marker:" : "Searched markers:",
				string.Join("", data.LookupMarkers.Select(
				m => MarkerHtml(condition, m))));

			if (data.Delete)
				tt.Add("Drop marker after check.", "");
			
			tt.PrintHtml(sb, false, false, classes: "hs-table");
		}
		return sb.ToString();
	}

	private static string MarkerHtml(CheckMarkerConditionBase? condition, string marker)
	{
		// With no condition or no description the title attribute ends up empty; both the
		// description and the marker are HTML-encoded before being placed in markup.
		var description = WebUtility.HtmlEncode(condition?.GetMarkerDescription(marker)?.ToString());
		return $"<div title=\"{description}\">{WebUtility.HtmlEncode(marker)}</div>";
	}

	public class Data : DataBase
	{
		public string[]? LookupMarkers { get; set; }
		public string[]? Markers { get; set; }
		
		public bool Delete { get; set; }
	}
}
