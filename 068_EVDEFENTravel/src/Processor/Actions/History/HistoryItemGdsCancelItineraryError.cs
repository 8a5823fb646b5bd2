/*
 * Records an error-class history event when GDS segments could not be cancelled, keeping the
 * segments and the error text, and renders it as title, text and HTML. Record and RecordAsync
 * build the Data payload and pass it to the base Record helpers. They return the resulting
 * HistoryEvent, or its task, to the caller, where the sibling items use FastRecord and return
 * nothing. Display reads the payload back with GetData and lists the error first, then the
 * obsolete Segments array, then SelectedSegments.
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

public class HistoryItemGdsCancelItineraryError : HistoryItemBase
{
	private const int Id = 5225;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	public HistoryItemGdsCancelItineraryError(): base(Id, ItemClass)
	{
	}

	public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsSegment[]? segments, string error)
	{
		return Record(context, Id, ItemClass, gdsSession, new Data { SelectedSegments = segments, Error = error });
	}

	public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, GdsSegment[]? segments, string error, CancellationToken ct = default)
	{
		return RecordAsync(context, Id, ItemClass, gdsSession, new Data { SelectedSegments = segments, Error = error }, ct);
	}

	public class Data
	{
		[Obsolete]
		public GdsFlightSegment[]? Segments { get; set; }
		public GdsSegment[]? SelectedSegments { get; set; }
		/// <summary>
		/// Error may be null; the Show methods then leave out the error block entirely.
		/// </summary>
		public string? Error { get; set; }
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		Data? data = HistoryItemBase.GetData<Data>(historyEvent);
		// Both branches give the same wording for a given count. A single segment in the array
		// that decides gives the singular text. Anything else, including null data, gives "Flight
		// segments cannot be canceled."
		return data is { Segments.Length: > 0 } ? (data.Segments?.Length == 1 ? "Flight segment cannot be canceled." : "Flight segments cannot be canceled.") : (data?.SelectedSegments?.Length == 1 ? "Flight segment cannot be canceled." : "Flight segments cannot be canceled.");
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data? data = HistoryItemBase.GetData<Data>(historyEvent);
		// Error text alone does not produce details: with no segments in either array the method
		// returns null even when Error is set.
		if (!(data is { SelectedSegments.Length: > 0 } || data is { Segments.Length: > 0 }))
			return null;
		StringBuilder stringBuilder = new();
		if (data.Error != null)
		{
			stringBuilder.Append("Error: ");
			stringBuilder.Append(data.Error);
			stringBuilder.AppendLine();
		}

		if (data.Segments?.Length > 0)
		{
			stringBuilder.AppendLine(data.Segments.Length == 1 ? "Flight segment to cancel:" : "Flight segments to cancel:");
			foreach (GdsFlightSegment segment in data.Segments)
			{
				// Each segment goes on its own line prefixed with a tab, so the list sits under
				// its heading. For example, two selected segments give "Segments to cancel:"
				// followed by two tab-indented lines.
				stringBuilder.Append('\t');
				stringBuilder.Append(segment.ToHumanString(false));
				stringBuilder.AppendLine();
			}
		}

		if (data.SelectedSegments?.Length > 0)
		{
			stringBuilder.AppendLine(data.SelectedSegments.Length == 1 ? "Segment to cancel:" : "Segments to cancel:");
			foreach (GdsSegment segment in data.SelectedSegments)
			{
				stringBuilder.Append('\t');
				stringBuilder.Append(segment.ToHumanString(false));
				stringBuilder.AppendLine();
			}
		}

		return stringBuilder.ToString();
	}

	public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data? data = HistoryItemBase.GetData<Data>(historyEvent);
		if (!(data is { SelectedSegments.Length: > 0 } || data is { Segments.Length: > 0 }))
			return null;
		StringBuilder html = new();
		if (data.Error != null)
		{
			html.DivStart().BoldStart().Append("Error:").BoldEnd().DivEnd();
			// The error text goes through AppendPre rather than a div, placed after the bold
			// "Error:" heading.
			html.AppendPre(data.Error);
		}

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
