/*
 * Records that tickets were handed to a refunding task, storing the ticket numbers, reason and
 * waiver code as Data. ShowDetails reads that Data back to list the tickets as one comma-separated
 * line.
 */
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.BSP.History;

public class HistoryItemBspLinkTaskCreated : HistoryItemBase
{
    private const int Id = 12000;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Task;

    public HistoryItemBspLinkTaskCreated() : base(Id, ItemClass)
    {
    }

    public static void Record(BrivoLio.DataContext context, string[] tickets, string reason, string waiverCode)
    {
        // tickets should not be null. ShowDetails passes it to string.Join, which throws on a null
        // array.
        FastRecord(context, Id, ItemClass, null, new Data { Tickets = tickets, Reason = reason, WaiverCode = waiverCode });
    }

    public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
    {
        return "Tickets sent to BSPLink refunding task";
    }

    public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Reason and Waiver code lines are skipped when they are whitespace. Unlike the other
        // lines, the waiver line has no trailing newline. For example, tickets {"A","B"} with
        // reason "R" and no waiver code give "Tickets: A, B" followed by "Reason: R".
        return $"Tickets sent to BSPLink refunding\nTickets: {string.Join(", ", data.Tickets)}\n" +
                (string.IsNullOrWhiteSpace(data.Reason) ? "" : $"Reason: {data.Reason}\n") +
                (string.IsNullOrWhiteSpace(data.WaiverCode) ? "" : $"Waiver code: {data.WaiverCode}");
    }

    public class Data
    {
        public string[] Tickets { get; set; }
        public string Reason { get; set; }
        public string WaiverCode { get; set; }
    }
}
