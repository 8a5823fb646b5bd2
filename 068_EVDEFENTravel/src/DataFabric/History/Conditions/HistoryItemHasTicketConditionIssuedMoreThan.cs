/*
 * Records that a has-ticket condition found tickets issued more than the condition's time span
 * ago, keeping the span and the issue details of the matching tickets. Rendering mirrors the
 * less-than variant, with singular text for one ticket and plural text otherwise. Record and
 * RecordAsync produce the same Data; only the write call and the cancellation token differ. A null
 * IssuedTime on the condition is stored as zero.
 */
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.DataFabric.History.Conditions;

public class HistoryItemHasTicketConditionIssuedMoreThan : HistoryItemConditionBase
{
    /// <summary>
    /// Passed both to the base constructor and to FastRecord or FastRecordAsync, so recorded events
    /// match this renderer.
    /// </summary>
    private const int Id = 5034;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemHasTicketConditionIssuedMoreThan() : base(Id, ItemClass)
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
                       IssueTimeSpan = condition.IssuedTime ?? TimeSpan.Zero,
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
                       IssueTimeSpan = condition.IssuedTime ?? TimeSpan.Zero,
                       Tickets = ticketInfo
                   }, ct);
    }

    public override string ShowTitle(DataContext context,
                                     HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // The singular title is used only for a count of exactly one. Null data or tickets, zero
        // tickets and several tickets all use the plural text.
        return data?.Tickets?.Length == 1
                   ? "Ticket issued more than " + data.IssueTimeSpan.ToHumanString() + "."
                   : "Tickets are issued more than " + data?.IssueTimeSpan.ToHumanString() + ".";
    }

    public override string ShowDetails(DataContext context,
                                       HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // A single ticket is described in one sentence with separate date and time parts. Multiple
        // tickets are listed one per CRLF-separated line in the form "number [date time]: name
        // (type)".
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
        /// Zero when the condition had no IssuedTime at record time.
        /// </summary>
        public TimeSpan IssueTimeSpan { get; set; }
        public HasTicketCondition.TicketIssue[] Tickets { get; set; }
    }
}
