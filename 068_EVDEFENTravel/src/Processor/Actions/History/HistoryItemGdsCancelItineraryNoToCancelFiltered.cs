/*
 * Records an informational history event when no segments remain after cancellation filtering,
 * storing the booking's flight segments and the status filter that was used. Record and
 * RecordAsync take the flight segments from GetAllFlightSegments(context, false). They turn the
 * optional status string into an array with SplitToArray, and leave Statuses null when no string
 * is given. The details restate the segments, then the filter: the future-departure line always
 * appears, and the status clause appears only when statuses were stored.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.Html;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemGdsCancelItineraryNoToCancelFiltered: HistoryItemBase
{
	private const int Id = 5226;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemGdsCancelItineraryNoToCancelFiltered(): base(Id, ItemClass)
	{
	}

	public static void Record(DataContext context, GdsSession gdsSession, GdsBooking book, string? segmentStatuses)
	{
		FastRecord(context, Id, ItemClass, gdsSession, new Data { Segments = book.GetAllFlightSegments(context, false), Statuses = segmentStatuses?.SplitToArray() });
	}

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsBooking book, string? segmentStatuses, CancellationToken ct = default)
	{
		return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Segments = book.GetAllFlightSegments(context, false), Statuses = segmentStatuses?.SplitToArray() }, ct);
	}

	public class Data
	{
		public GdsFlightSegment[]? Segments { get; set; }
		public string[]? Statuses { get; set; }
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Cancellation aborted due to no segments in the itinerary after filtering.";
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data? data = HistoryItemBase.GetData<Data>(historyEvent);
		if (data is not { Segments.Length: > 0 })
			return null;
		StringBuilder stringBuilder = new();
		if (data.Segments.Length == 1)
		{
			stringBuilder.AppendLine("Reservation flight segment:");
		}
		else
		{
			stringBuilder.AppendLine("Reservation flight segments:");
		}
		foreach (GdsFlightSegment segment in data.Segments)
		{
			stringBuilder.AppendLine(segment.ToHumanString(false));
		}
		// The closing period comes from the final AppendLine, so it follows the status clause when
		// there is one. For example, Statuses ["A", "B"] gives "Filtered by future departure", a
		// newline, then "and the segment status is one of the following: A, B." With no statuses
		// the line is "Filtered by future departure."
		stringBuilder.Append("Filtered by future departure");
		if (data.Statuses is { Length: > 0 })
		{
			if (data.Statuses.Length == 1)
				stringBuilder.Append("\nand segment status is ").Append(data.Statuses[0]);
			else
				stringBuilder.Append("\nand the segment status is one of the following: ").Append(String.Join(", ", data.Statuses));
		}
		stringBuilder.AppendLine(".");
		return stringBuilder.ToString();
	}

	public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data? data = HistoryItemBase.GetData<Data>(historyEvent);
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
		// In HTML the future-departure line has no period and stands in its own div. The period is
		// added only inside the status div, which is written only when Statuses has entries.
		html.DivStart().Append("Filtered by future departure").DivEnd();
		if (data.Statuses is { Length: > 0 })
		{
			html.DivStart();
			if (data.Statuses.Length == 1)
				html.Append("and segment status is ").Append(data.Statuses[0]);
			else
				html.Append("and the segment status is one of the following: ").Append(String.Join(", ", data.Statuses));
			html.Append(".").DivEnd();
		}

		return html.ToString();
	}
}
