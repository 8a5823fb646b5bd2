/*
 * A history entry that records the outcome of a BSPLink ticket refund run. Record and RecordAsync
 * pack the per-ticket results, the unconfigured IATA codes, the reason and the waiver code into a
 * Data payload and store it through FastRecord or FastRecordAsync. Later, ShowDetails reads the
 * same payload back with GetData and renders it as text.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using BspResult = EVDEFEN.Travel.BSP.BspResult;

namespace EVDEFEN.Travel.BSP.History;

public class HistoryItemBspLinkTicketRefunded : HistoryItemBase
{
    /// <summary>
    /// This has the same value as HistoryEventNumbers.HistoryItemBspLinkTicketRefunded, and the two
    /// must stay equal.
    /// </summary>
    private const int Id = 12003;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.BspLink;

    public HistoryItemBspLinkTicketRefunded() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Results is keyed by ticket, and each BspResult's Ok flag later decides which section of the
    /// details the ticket appears in.
    /// </summary>
    public static void Record(DataContext context, Dictionary<string, BspResult> results, 
        string[] iataNotFound, string? reason, string? waiverCode)
    {
        FastRecord(context, Id, ItemClass, null, data: new Data
        {
            Results = results,
            Reason = reason,
            WaiverCode = waiverCode,
            IataNotConfigured = iataNotFound
        });
    }

    /// <summary>
    /// This does the same as Record but awaits the store, honouring the cancellation token.
    /// </summary>
    public static Task RecordAsync(DataContext context, Dictionary<string, BspResult> results,
        string[] iataNotFound, string? reason, string? waiverCode, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, null, new Data
        {
            Results = results,
            Reason = reason,
            WaiverCode = waiverCode,
            IataNotConfigured = iataNotFound
        }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Tickets refund document created in BSPLink";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        // The payload comes back as the Data shape written by Record and RecordAsync.
        var data = GetData<Data>(historyEvent);

        // okTickets is left lazy because it is enumerated only once, in the join below.
        var okTickets = data.Results.Where(x => x.Value.Ok);
        var problems = data.Results.Where(x => x.Value.Ok == false).ToArray();

        var txt = new StringBuilder();

        txt.AppendLine("Tickets refund document created in BSPLink for:");
        // Ticket lines are joined with "\n", and AppendLine then ends the block, so an empty line
        // follows the header when no ticket succeeded.
        txt.AppendLine(string.Join("\n", okTickets.Select(x =>
                $"{x.Key} {x.Value.TicketStatus} (RA {x.Value.RefundDoc})")));

        // For example, results {A: Ok, B: not Ok with message "x"} give "A <status> (RA <doc>)"
        // under the first header, then this header followed by "B - x".
        if (problems.Any())
        {
            txt.AppendLine("Tickets refund document NOT created in BSPLink and have a problem(s):");
            txt.AppendLine(string.Join("\n", problems.Select(x => x.Key + " - " + x.Value.Message)));
        }

        if(data.IataNotConfigured.Any())
        {
            txt.AppendLine("Found tickets with not configured Iata(s):");
            txt.AppendLine(string.Join("\n", data.IataNotConfigured.Select(x => x)));
        }

        // The reason and waiver lines appear only when non-blank, so whitespace-only values are
        // left out.
        if (!string.IsNullOrWhiteSpace(data.Reason)) txt.AppendLine($"Reason: {data.Reason}");
        if (!string.IsNullOrWhiteSpace(data.WaiverCode)) txt.AppendLine($"Waiver code: {data.WaiverCode}");

        return txt.ToString();
    }

    /// <summary>
    /// This is the payload stored with the event, and its property names must match between the
    /// record and display sides.
    /// </summary>
    public class Data
    {
        public Dictionary<string, BspResult> Results { get; set; }
        public string? Reason { get; set; }
        public string? WaiverCode { get; set; }
        public string[] IataNotConfigured { get; set; }
    }
}
