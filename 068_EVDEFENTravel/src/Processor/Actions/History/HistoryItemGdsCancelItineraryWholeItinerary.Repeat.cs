/*
 * Records an informational history event saying all segments of the itinerary were cancelled. It
 * stores the booking's flight segments, taken with GetAllFlightSegments(context, false) at record
 * time. Only a synchronous Record exists here. The text details list the segments on tab-indented
 * lines, and the HTML details list them in indented divs.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.Html;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemGdsCancelItineraryWholeItinerary: HistoryItemBase
{
	private const int Id = 5220;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemGdsCancelItineraryWholeItinerary(): base(Id, ItemClass)
	{
	}

	public static void Record(DataContext context, GdsSession gdsSession, GdsBooking book)
	{
		FastRecord(context, Id, ItemClass, gdsSession, new Data { Segments = book.GetAllFlightSegments(context, false) });
	}

	public class Data
	{
		public GdsFlightSegment[]? Segments { get; set; }
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "All segments in the itinerary have been cancelled.";
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data? data = HistoryItemBase.GetData<Data>(historyEvent);
		// Returns null for a missing or empty list. Otherwise it writes the singular or plural
		// heading, then each segment after a newline and a tab.
		return data is not { Segments.Length: > 0 } ? null : (data.Segments.Length == 1 ? ("Reservation flight segment:\n\t" + data.Segments[0].ToHumanString(false)) : ("Reservation flight segments:\n\t" + string.Join("\n\t", data.Segments.Select(x => x.ToHumanString(false)))));
	}

	public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
	{
		// The payload is read as HistoryItemGdsCancelItineraryCanceled.Data, whose Segments
		// property matches this class's Data.Segments in name and element type. Only that property
		// is read below.
		HistoryItemGdsCancelItineraryCanceled.Data? data = HistoryItemBase.GetData<HistoryItemGdsCancelItineraryCanceled.Data>(historyEvent);
		if (data is not { Segments.Length: > 0 })
			return null;
		StringBuilder html = new();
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
