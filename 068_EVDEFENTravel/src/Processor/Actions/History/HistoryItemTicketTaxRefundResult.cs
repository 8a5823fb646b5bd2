/*
 * Records the outcome of a ticket tax refund and turns it into a summary title and a detail
 * listing. RecordAsync stores the per-ticket refund entries and the full ticket list as given.
 * ShowTitle classifies the entries by their Refunded, NotRealRefund and Error fields. ShowDetails
 * lists the refund entries through the shared HistoryItemRefundTicketsToRefund formatter, followed
 * by every ticket.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using BrivoLio;
using BrivoLio.History;
using System.Linq;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemTicketTaxRefundResult : HistoryItemBase
{
    private const int Id = 5375;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public HistoryItemTicketTaxRefundResult()
        : base(Id, ItemClass)
    {
    }

    public class Data
    {
        public TicketToRefund[] ToRefund { get; set; }
        public GdsTicket[] Tickets { get; set; }
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession,
        TicketToRefund[] toRefund, GdsTicket[] tickets, CancellationToken ct)
        => FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            ToRefund = toRefund,
            Tickets = tickets
        }, ct);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // The checks run in order and the first match wins. A null Refunded counts as not refunded
        // in the first three checks.
        if (data?.ToRefund?.Length > 0)
        {
            // Example: two entries, both Refunded true with NotRealRefund false, give this success
            // title.
            if (data.ToRefund.All(x => (x.Refunded ?? false) && !x.NotRealRefund))
                return "Tax refund completed successfully.";

            if (data.ToRefund.All(x => (x.Refunded ?? false) && x.NotRealRefund))
                return "Tax refund aborted due to refund ruleset settings or step settings.";

            // This needs at least one real refund and a non-blank Error on every entry, including
            // the refunded ones. If a refunded entry has no error, the entries fall through to the
            // next check.
            if (data.ToRefund.Any(x => (x.Refunded ?? false) && !x.NotRealRefund) && data.ToRefund.All(x => !string.IsNullOrWhiteSpace(x.Error)))
                return "Tax refund partially completed.";

            // Example: entry A refunded, entry B with Refunded false and error "X". A has no
            // error, so the partial check fails, and B makes this one match.
            if (data.ToRefund.Any(x => x.Refunded == false && !string.IsNullOrWhiteSpace(x.Error)))
                return "Tax refund completed with errors.";
        }

        // Reached for a null payload, an empty or null list, or any mix no earlier check matched,
        // such as real and not-real refunds with no errors.
        return "Tax refund completed.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // With no refund entries nothing is shown, even if tickets were stored.
        if (data?.ToRefund == null)
            return null;

        var sb = new StringBuilder();
        sb.AppendLine("To refund:");
        if (data.ToRefund != null)
            HistoryItemRefundTicketsToRefund.DisplayTicketsToRefund(sb, data.ToRefund, true);

        if (data.Tickets != null)
        {
            sb.AppendLine("All tickets:");
            foreach (var ticket in data.Tickets)
            {
                sb.AppendLine(ticket.ToString(true));
            }
        }

        return sb.ToString();
    }
}
