/*
 * Records an informational history event when a whole itinerary is cancelled, storing every flight
 * segment of the booking, and renders that event as plain text or HTML. RecordAsync collects the
 * segments through GetAllFlightSegments when the event is recorded and puts them in the payload.
 * The two detail methods read the payload back with GetData and return null when there is nothing
 * to list.
 */
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.Html;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemGdsCancelItineraryWholeItinerary : HistoryItemBase
{
    /// <summary>
    /// Event type identifier handed to the base constructor and to every record call.
    /// </summary>
    private const int Id = 5220;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data
    {
        public GdsFlightSegment[] Segments { get; set; }
    }

    public HistoryItemGdsCancelItineraryWholeItinerary() : base(Id, ItemClass) { }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession,
            GdsBooking book, CancellationToken ct) =>
        FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            Segments = book.GetAllFlightSegments(context)
        }, ct);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "All segments in the itinerary have been cancelled.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // A null payload, a null array or an empty array all give null, so the caller gets no
        // details text.
        if (data?.Segments == null || data.Segments.Length == 0)
            return null;

        // One segment uses the singular label. Three segments use the plural label, and each
        // segment follows on its own tab-indented line.
        return data.Segments.Length == 1
            ? "Reservation flight segment:\n\t" + data.Segments[0].ToHumanString()
            : "Reservation flight segments:\n\t" + string.Join("\n\t",
                data.Segments.Select(x => x.ToHumanString()));
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<HistoryItemGdsCancelItineraryCanceled.Data>(historyEvent);

        if (data?.Segments == null || data.Segments.Length == 0)
            return null;

        var sb = new StringBuilder();

        // The header div picks singular or plural wording. Each segment then gets its own indented
        // div, rendered with ToHumanString(true).
        sb
            .DivStart()
            .Append(data.Segments.Length == 1
                ? "Reservation flight segment:"
                : "Reservation flight segments:")
            .DivEnd();

        foreach (var segment in data.Segments)
        {
            sb.DivIndentStart();
            sb.Append(segment.ToHumanString(true));
            sb.DivEnd();
        }

        return sb.ToString();
    }
}
