/*
 * Records the reservation's itinerary at the start of a ticket step and renders it as text or
 * HTML. Record stores the step id, the PNR and the booking's segments; both views list the
 * segments ordered by SegmentNumber.
 */
using BrivoLio;
using BrivoLio.History;
using BelbeRix.Html;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.TicketProcessing.History;

/// <EXTRACLASS>
///     HistoryItemDisplayTicket:HistoryItemZenithStepBase:HistoryItemStepBase
/// </EXTRACLASS>
public class HistoryItemTktShowStartItinerary : HistoryItemStepBase
{
    private const int                     Id        = 8005;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemTktShowStartItinerary() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Segments are copied into an array at record time, so the entry keeps the itinerary as it was
    /// when the step ran.
    /// </summary>
    public static void Record(DataContext context, GdsSession gdsSession, Step step, GdsBooking book)
    {
        FastRecord(context, Id, ItemClass,
                   gdsSession,
                   new Data
                   {
                       StepId   = step.Id,
                       Pnr      = book.PNR,
                       Segments = book.GetSegments(context).ToArray()
                   });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // A missing payload still yields a title, ending after "reservation ".
        return "Current state of reservation " + data?.Pnr;
    }


    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        if (data == null) return null;

        // Segments are joined with CRLF after a "\n" header; ToHumanString(false) gives the plain
        // form, while the HTML view passes true.
        return $"Current itinerary:\n{string.Join("\r\n",data.Segments.OrderBy(x => x.SegmentNumber).Select(seg => seg.ToHumanString(false)))}";
    }
    public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        if (data == null) return null;

        var sb = new System.Text.StringBuilder();

        // When Segments is null or empty the HTML view emits no header and returns an empty
        // string.
        if (data.Segments is { Length: > 0 })
        {
            sb.DivStart().Append("Current itinerary:").DivEnd();
            foreach (var seg in data.Segments.OrderBy(x => x.SegmentNumber))
            {
                sb.DivIndentStart().Append(seg.ToHumanString(true)).DivEnd();
            }
        }
        return sb.ToString();
    }

    public class Data : DataBase
    {
        /// <summary>
        /// Locator of the booking the segments were read from.
        /// </summary>
        public string              Pnr      { get; set; }
        public GdsSegment[]? Segments { get; set; }
    }
}
