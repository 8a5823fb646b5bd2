/*
 * Records that a has-ticket condition found tickets not issued today, storing each ticket's issue
 * info for display. Unlike the issued-less/more variants there is no time span, only the ticket
 * list. Record and RecordAsync build identical Data, the second through FastRecordAsync with a
 * cancellation token. The title and details switch between singular and plural by ticket count.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.DataFabric.History.Conditions;

public class HistoryItemHasTicketConditionNotTodayTickets : HistoryItemConditionBase
{
    /// <summary>
    /// Same constant reaches the base constructor and the record calls, keeping stored events and
    /// this renderer paired.
    /// </summary>
    private const int Id = 5033;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemHasTicketConditionNotTodayTickets() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession, HasTicketCondition condition, HasTicketCondition.TicketIssue[] ticketInfo)
    {
        FastRecord(context,
                   Id,
                   ItemClass,
                   gdsSession,
                   new Data
                   {
                       ConditionId = condition.Id,
                       Tickets = ticketInfo
                   });
    }

    public static async Task RecordAsync(DataContext context, GdsSession gdsSession, HasTicketCondition condition, HasTicketCondition.TicketIssue[] ticketInfo, CancellationToken ct)
    {
        await FastRecordAsync(context,
                   Id,
                   ItemClass,
                   gdsSession,
                   new Data
                   {
                       ConditionId = condition.Id,
                       Tickets = ticketInfo
                   }, ct);
    }

    public override string ShowTitle(DataContext context,
                                     HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Singular only for exactly one ticket. Missing data or tickets and every other count
        // produce the plural title, which still renders without data.
        return data?.Tickets?.Length == 1
                   ? "Ticket issued not today."
                   : "Tickets are not issued today.";
    }

    public override string ShowDetails(DataContext context,
                                       HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // With one ticket the details form a sentence with date, time and a literal "UTC". With
        // several, each ticket becomes a line of number, bracketed date and time, name and type,
        // joined with CRLF.
        return data == null
                   ? null
                   : (data.Tickets.Length == 1
                          ? $"Ticket {data.Tickets[0].TicketNumber} for {data.Tickets[0].PaxFullName} ({data.Tickets[0].PaxType}) was issued on {data.Tickets[0].Issued:dd MMMM yyyy} on {data.Tickets[0].Issued:HH:mm} UTC."
                          : string.Join("\r\n",
                                        data.Tickets.Select(x => $"{x.TicketNumber} [{x.Issued:dd MMMM yyyy HH:mm}]: {x.PaxFullName} ({x.PaxType})")));
    }

    public class Data : DataBase
    {
        /// <summary>
        /// Ticket issue records passed to Record; the details show them in the stored order.
        /// </summary>
        public HasTicketCondition.TicketIssue[] Tickets { get; set; }
    }
}
