/*
 * Records an informational history event when cancellation stops because the booking has no
 * segments, and renders it. Record and RecordAsync take the booking's flight segments through
 * GetAllFlightSegments(context, false) at record time and store them in Data. Later display
 * therefore shows the list as it was when the event was written. The title is fixed, and the
 * details list those stored segments.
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

public class HistoryItemGdsCancelItineraryNoToCancel: HistoryItemBase
{
	private const int Id = 5221;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemGdsCancelItineraryNoToCancel(): base(Id, ItemClass)
	{
	}

	public static void Record(DataContext context, GdsSession gdsSession, GdsBooking book)
	{
		FastRecord(context, Id, ItemClass, gdsSession, new Data { Segments = book.GetAllFlightSegments(context, false) });
	}

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsBooking book, CancellationToken ct = default)
	{
		return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Segments = book.GetAllFlightSegments(context, false) }, ct);
	}

	public class Data
	{
		public GdsFlightSegment[]? Segments { get; set; }
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Cancellation aborted due to no segments in the itinerary.";
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data? data = HistoryItemBase.GetData<Data>(historyEvent);
		// Returns null when the stored list is null or empty. One segment gives "Reservation
		// flight segment:" followed by a newline, a tab and the segment. Two segments give the
		// plural heading followed by both segments, each joined with "\n\t".
		return data is not { Segments.Length: > 0 } ? null : (data.Segments.Length == 1 ? ("Reservation flight segment:\n\t" + data.Segments[0].ToHumanString(false)) : ("Reservation flight segments:\n\t" + string.Join("\n\t", data.Segments.Select(x => x.ToHumanString(false)))));
	}

	public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data? data = HistoryItemBase.GetData<Data>(historyEvent);
		if (data is not { Segments.Length: > 0 })
			return null;
		StringBuilder html = new();
		// Uses the same heading wording as the text form, but each segment goes in an indented div
		// rendered with ToHumanString(true).
		html.DivStart().Append((data.Segments.Length == 1 ? "Reservation flight segment:" : "Reservation flight segments:")).DivEnd();
		foreach (GdsFlightSegment dataSegment in data.Segments)
		{
			html.DivIndentStart();
			html.Append(dataSegment.ToHumanString(true));
			html.DivEnd();
		}
		return html.ToString();
	}
}
