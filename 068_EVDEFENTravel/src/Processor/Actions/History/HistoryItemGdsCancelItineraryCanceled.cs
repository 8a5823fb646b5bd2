/*
 * Records an informational history event after GDS segments are cancelled, and renders it as a
 * title, plain text and HTML. Record and RecordAsync wrap the given segments in a Data payload and
 * pass it, with this class's Id and Info class, to the base FastRecord helpers. The three Show
 * methods read that payload back with GetData. Rendering handles two arrays: the obsolete Segments
 * list of flight segments, which the record methods here never fill, and SelectedSegments. Each
 * array that has entries gets its own singular or plural heading.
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

public class HistoryItemGdsCancelItineraryCanceled: HistoryItemBase
{
	/// <summary>
	/// The same Id goes to the base constructor and to each record call, so events written here
	/// carry the number this class is built with.
	/// </summary>
	private const int Id = 5224;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemGdsCancelItineraryCanceled(): base(Id, ItemClass)
	{
	}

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
		Data? data = HistoryItemBase.GetData<Data>(historyEvent);
		// The obsolete Segments array decides when it has entries; otherwise SelectedSegments
		// decides. A count of 1 gives the singular text. Two or more, an empty array, null arrays
		// or null data all fall to the plural "Segments have been successfully canceled."
		return data is { Segments.Length: > 0 } ? (data.Segments?.Length == 1 ? "Flight segment has been successfully canceled." : "Flight segments have been successfully canceled.") : (data?.SelectedSegments?.Length == 1 ? "Flight segment has been successfully canceled." : "Segments have been successfully canceled.");
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data? data = HistoryItemBase.GetData<Data>(historyEvent);
		// Returns no details when neither array has entries; past this check data is known to be
		// non-null.
		if (!(data is { SelectedSegments.Length: > 0 } || data is { Segments.Length: > 0 }))
			return null;
		StringBuilder stringBuilder = new();
		// Both blocks can run, so a payload holding both arrays lists the flight segments first
		// and the selected segments after them.
		if (data.Segments?.Length == 1)
		{
			stringBuilder.AppendLine("Cancelled flight segment:");
			stringBuilder.AppendLine(data.Segments[0].ToHumanString(false));
		}
		else if (data.Segments?.Length > 1)
		{
			stringBuilder.AppendLine("Cancelled flight segments:");
			foreach (GdsFlightSegment dataSegment in data.Segments)
				stringBuilder.AppendLine(dataSegment.ToHumanString(false));
		}

		if (data.SelectedSegments?.Length == 1)
		{
			stringBuilder.AppendLine("Cancelled segment:");
			stringBuilder.AppendLine(data.SelectedSegments[0].ToHumanString(false));
		}
		else if (data.SelectedSegments?.Length > 1)
		{
			stringBuilder.AppendLine("Cancelled segments:");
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
			// Unlike the text form, the HTML writes one heading and then loops for any count,
			// putting each segment in its own indented div rendered by ToHumanString(true).
			html.DivStart().Append((data.Segments.Length == 1 ? "Cancelled flight segment:" : "Cancelled flight segments:")).DivEnd();
			foreach (GdsFlightSegment dataSegment in data.Segments)
			{
				html.DivIndentStart();
				html.Append(dataSegment.ToHumanString(true));
				html.DivEnd();
			}
		}
		
		if (data.SelectedSegments?.Length > 0)
		{
			html.DivStart().Append((data.SelectedSegments.Length == 1 ? "Cancelled segment:" : "Cancelled segments:")).DivEnd();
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
