/*
 * Records an informational history event listing the segments selected for cancellation, and
 * renders it as title, text and HTML. Record and RecordAsync put the given segments into
 * Data.SelectedSegments and pass the payload to the base FastRecord helpers; the Show methods read
 * it back with GetData. These record methods never set the obsolete Segments array. A stored
 * payload that does have it still gets it rendered, ahead of SelectedSegments.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.Html;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemGdsCancelItineraryToCancel: HistoryItemBase
{
	private const int Id = 5223;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemGdsCancelItineraryToCancel(): base(Id, ItemClass)
	{
	}

	/// <summary>
	/// A null segments array is stored as is; the Show methods then return null details unless
	/// Segments has entries.
	/// </summary>
	public static void Record(DataContext context, GdsSession gdsSession, GdsSegment[]? segments)
	{
		FastRecord(context, Id, ItemClass, gdsSession, new Data { SelectedSegments = segments });
	}

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsSegment[]? segments, CancellationToken ct = default)
	{
		return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { SelectedSegments = segments }, ct);
	}

	public class Data
	{
		[Obsolete]
		public GdsFlightSegment[]? Segments { get; set; }
		public GdsSegment[]? SelectedSegments { get; set; }
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		// The title is fixed and does not depend on the payload, so it shows even when no segments
		// were stored.
		return "Selected segments to cancel.";
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data? data = HistoryItemBase.GetData<Data>(historyEvent);
		// Details appear when either array has at least one entry; null data or two empty arrays
		// give null.
		if (!(data is { SelectedSegments.Length: > 0 } || data is { Segments.Length: > 0 }))
			return null;
		StringBuilder stringBuilder = new();
		// In the text form, one segment and several segments get different headings, but each
		// segment is a single line from ToHumanString(false). Both arrays are rendered when both
		// are present.
		if (data.Segments?.Length == 1)
		{
			stringBuilder.AppendLine("Flight segment to cancel:");
			stringBuilder.AppendLine(data.Segments[0].ToHumanString(false));
		}
		else if (data.Segments?.Length > 1)
		{
			stringBuilder.AppendLine("Flight segments to cancel:");
			foreach (GdsFlightSegment dataSegment in data.Segments)
				stringBuilder.AppendLine(dataSegment.ToHumanString(false));
		}

		if (data.SelectedSegments?.Length == 1)
		{
			stringBuilder.AppendLine("Segment to cancel:");
			stringBuilder.AppendLine(data.SelectedSegments[0].ToHumanString(false));
		}
		else if (data.SelectedSegments?.Length > 1)
		{
			stringBuilder.AppendLine("Segments to cancel:");
			foreach (GdsSegment dataSegment in data.SelectedSegments)
				stringBuilder.AppendLine(dataSegment.ToHumanString(false));
		}

		return stringBuilder.ToString();
	}

	public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data? data = HistoryItemBase.GetData<Data>(historyEvent);
		if (!(data is { SelectedSegments.Length: > 0 } || data is { Segments.Length: > 0 }))
			return null;
		StringBuilder html = new();
		if (data.Segments?.Length > 0)
		{
			html.DivStart().Append((data.Segments.Length == 1 ? "Flight segment to cancel:" : "Flight segments to cancel:")).DivEnd();
			foreach (GdsFlightSegment dataSegment in data.Segments)
			{
				html.DivIndentStart();
				html.Append(dataSegment.ToHumanString(true));
				html.DivEnd();
			}
		}
		if (data.SelectedSegments?.Length > 0)
		{
			html.DivStart().Append((data.SelectedSegments.Length == 1 ? "Segment to cancel:" : "Segments to cancel:")).DivEnd();
			foreach (GdsSegment dataSegment in data.SelectedSegments)
			{
				html.DivIndentStart();
				html.Append(dataSegment.ToHumanString(true));
				html.DivEnd();
			}
		}
		return html.ToString();
	}
}
