/*
 * Snapshots a GDS booking at a workflow step as a history event and renders it back as plain text
 * or HTML. RecordAsync builds a Data object from the session, step and booking through visualizer
 * factories and stores it with FastRecordAsync under this class's event number and Info class.
 * ShowTitle, ShowDetails and ShowHtmlDetails read the same Data back with GetData and print only
 * the sections that are present. CleanupPersonalDataAsync lets each section that holds
 * passenger-related data scrub itself, then saves the event.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemShowStartItineraryV2: HistoryItemStepBase
{
    /// <summary>
    /// The same number goes to the base constructor and to FastRecordAsync, so the two must stay
    /// equal for stored events to reach this renderer.
    /// </summary>
    private const int Id = 3173;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
    
    public HistoryItemShowStartItineraryV2()
        : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Each visualizer captures the booking as it is at call time; the awaited factories run one
    /// after another in initializer order, and Segments and CarSegments are built synchronously.
    /// </summary>
    public static async Task RecordAsync(BrivoLio.DataContext context, GdsSession gdsSession, Step step, GdsBooking book, string? operationalPcc, CancellationToken ct)
    {
        var data = new Data
        {
            StepId = step.Id,
            Pnr = book.PNR,
            OpPcc = operationalPcc,
            Gds = gdsSession.GDSType,
            Segments = SegmentsVisualizer.Create(context, book),
            Passengers = await PassengersVisualizer.CreateAsync(context, book, ct).ConfigureAwait(false),
            Ttl = book.TicketingTimeLimit,
            TtlInfo = book.TicketingTimeLimitInfo,
            ExpiredSsrExclusionTime = book.ExpiredSsrExclusionTime,
            Tickets = await TicketVisualizer.CreateAsync(context, book, true, true, ct).ConfigureAwait(false),
            PaxBag = await PaxBaggageVisualizer.RequiredAsync(context, book, ct).ConfigureAwait(false),
            CarSegments = CarSegmentVisualizer.Create(context, book)
        };

        // No event is returned to the caller; the method completes once the record is written.
        await HistoryItemBase.FastRecordAsync(
            context: context,
            eventNumber: Id,
            eventClass: ItemClass,
            gdsSession: gdsSession,
            data: data,
            ct: ct
        ).ConfigureAwait(false);
    }

    /// <summary>
    /// The null-conditional means a missing payload yields the title with an empty PNR instead of
    /// throwing.
    /// </summary>
    public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent) => 
        $"Current state of reservation {GetData<Data>(historyEvent)?.Pnr}";

    public override string? ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;
        
        var sb = new StringBuilder();

        // Printed only when OpPcc is non-blank; a null Gds falls back to the enum's default value
        // before PccName is asked for the label.
        if (!string.IsNullOrWhiteSpace(data.OpPcc))
            sb.Append("Assigned processing ").Append(GdsSession.PccName(data.Gds.GetValueOrDefault())).Append(' ').Append(data.OpPcc).AppendLine(".");

        if (data.Segments != null)
        {
            sb.AppendLine("Current itinerary:");
            // Text output passes indent 1 under each heading, while the HTML path passes 0
            // together with a heading argument.
            data.Segments.Print(sb, 1);
            sb.AppendLine();
        }

        if (data.Passengers != null)
        {
            sb.AppendLine("Passengers:");
            data.Passengers.Print(sb, 1, false, null);
            sb.AppendLine();
        }

        // The label is always written; the text after it depends on whether Ttl has a value.
        sb.Append("Current Ticketing Limit Time (TTL): ");
        if (data.Ttl.HasValue)
        {
            // Both branches print the time and TtlInfo; the exclusion note is appended only when
            // an exclusion time was stored, and in this text path it appears only when Ttl also
            // has a value.
            if (data.ExpiredSsrExclusionTime.HasValue)
                sb.AppendFormat("{0:yyyy-MM-dd HH:mm:ss} UTC.", data.Ttl.Value)
                    .AppendLine()
                    .AppendLine(data.TtlInfo)
                    .Append("Note: Some SSRs omitted from TTL calculation. Last exclusion ")
                    .Append(data.ExpiredSsrExclusionTime.Value.ToSmartStringUtc())
                    .AppendLine(".");
            else
                sb.AppendFormat("{0:yyyy-MM-dd HH:mm:ss} UTC.", data.Ttl.Value)
                    .AppendLine()
                    .AppendLine(data.TtlInfo);
        }
        else
            sb.AppendLine("not determined.");

        // When CarSegments is null, the lifted comparison null > 0 is false, so the section is
        // skipped without a separate null check.
        if (data.CarSegments?.Count > 0)
        {
            data.CarSegments.Print(sb, 0, "Car segments:", false);
        }

        if (data.Tickets.Length > 0)
        {
            // The blank line separates the ticket block from whatever section was printed before
            // it.
            sb.AppendLine();
            sb.AppendLine("Tickets:");
            foreach (var ticket in data.Tickets)
            {
                ticket.Print(sb, 1);
                sb.AppendLine();
            }
        }

        // REC-633: prefer the pax-baggage view; keep the legacy
        // per-pax view for history events recorded before the migration.
        if (data.PaxBag is not null)
            data.PaxBag.Print(sb, false, 1, "Required baggage:");
        else if (data.RequiredBaggage != null)
        {
            sb.AppendLine().AppendLine("Required baggage:");
            data.RequiredBaggage.Print(sb, 1);
        }

        // At minimum the result holds the TTL line, since that part has no condition.
        return sb.ToString();
    }

    public override string? ShowHtmlDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        var sb = new StringBuilder();

        // The HTML sentence reads "PCC is X" where the text version omits "is".
        if (!string.IsNullOrWhiteSpace(data.OpPcc))
            sb.ParagraphStart(0)
                .Append("Assigned processing ")
                .Append(GdsSession.PccName(data.Gds.GetValueOrDefault()))
                .Append(" is ")
                .Append(data.OpPcc)
                .Append('.')
                .ParagraphEnd();

        if (data.Segments != null)
        {
            data.Segments.PrintHtml(sb, 0, "Current itinerary:");
        }

        if (data.Passengers != null)
        {
            data.Passengers.Print(sb, 0, true, "Passengers:");
        }

        // The TTL label and value are always emitted as one line, with "not determined." when Ttl
        // is null.
        sb.LineStart(0)
            .Text(HistoryHtmlStyleEnum.Bold, "Current Ticketing Time Limit (TTL): ")
            .Append(data.Ttl.HasValue ? $"{data.Ttl:yyyy-MM-dd HH:mm:ss UTC.}" : "not determined.")
            .LineEnd();
        // Unlike the text path, the TTL info and exclusion note depend on TtlInfo being non-blank
        // rather than on Ttl, and the note is written before TtlInfo.
        if (!string.IsNullOrWhiteSpace(data.TtlInfo))
        {
            if (data.ExpiredSsrExclusionTime.HasValue)
                sb.LineStart(0, HistoryHtmlStyleEnum.Pre)
                    .Append("Note: Some SSRs omitted from TTL calculation. Last exclusion ")
                    .Append(data.ExpiredSsrExclusionTime.Value.ToSmartStringUtc())
                    .Append('.')
                    .LineEnd();
            sb.Line(data.TtlInfo);
        }

        if (data.CarSegments?.Count > 0)
        {
            data.CarSegments.Print(sb, 0, "Car segments:", true);
        }

        if (data.Tickets.Length > 0)
        {
            // One ticket gives the heading "Ticket:", two or more give "Tickets:".
            sb.Paragraph(data.Tickets.Length == 1 ? "Ticket:" : "Tickets:", 0, HistoryHtmlStyleEnum.Bold);
            foreach (var ticket in data.Tickets)
            {
                ticket.PrintHtml(sb, 1);
            }
        }

        // REC-633: prefer the pax-baggage view; keep the legacy
        // per-pax view for history events recorded before the migration.
        if (data.PaxBag is not null)
            data.PaxBag.Print(sb, true, 1, "Required baggage:");
        else if (data.RequiredBaggage != null)
        {
            data.RequiredBaggage.PrintHtml(sb, 0, "Required baggage:");
        }

        return sb.ToString();
    }

    /// <summary>
    /// Reads the payload by type pattern and returns false when it is not Data; every present
    /// section is scrubbed regardless of what the others report, including the obsolete
    /// RequiredBaggage, and the result is whatever SaveAsync returns.
    /// </summary>
    public override async Task<bool> CleanupPersonalDataAsync(BrivoLio.DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        if (historyEvent.Data is not Data data)
            return false;
        if (data.Passengers != null)
        {
            await data.Passengers.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
        }

        if (data.PaxBag != null)
        {
            await data.PaxBag.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
        }

        if (data.RequiredBaggage != null)
        {
            await data.RequiredBaggage.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
        }
        foreach (var ticket in data.Tickets)
        {
            await ticket.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
        }

        if (data.CarSegments != null)
        {
            await data.CarSegments.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
        }

        return await historyEvent.SaveAsync(context, false, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Stored payload of the event; StepId comes from DataBase, and the required members must be
    /// set in RecordAsync's object initializer.
    /// </summary>
    public class Data: DataBase
    {
        public required string Pnr { get; set; }
        public string? OpPcc { get; set; }
        public GdsEnum? Gds { get; set; }

        public required SegmentsVisualizer Segments { get; set; }
        
        public required PassengersVisualizer Passengers { get; set; }

        public DateTime? Ttl { get; set; }
        public string? TtlInfo { get; set; }
        public DateTime? ExpiredSsrExclusionTime { get; set; }

        public required TicketVisualizer[] Tickets { get; set; }

        /// <summary>
        /// RecordAsync never sets this, so only payloads that already carry it have a value;
        /// display uses it only when PaxBag is null.
        /// </summary>
        [Obsolete]
        public PassengerBaggageVisualizer? RequiredBaggage { get; set; }

        public PaxBaggageVisualizer? PaxBag { get; set; }

        public CarSegmentVisualizer? CarSegments { get; set; }
    }
}
