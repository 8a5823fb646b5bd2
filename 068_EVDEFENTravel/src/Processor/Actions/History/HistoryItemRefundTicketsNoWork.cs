/*
 * Records an info-class event when a Full Refund found nothing to do, for tickets or EMDs; the
 * synchronous and asynchronous overloads build identical payloads. Ticket overloads fill Tickets
 * and TicketsToRefund, and EMD overloads fill Emds and EmdsToRefund. ShowTitle chooses "emds" or
 * "tickets" by which refund array is present. ShowDetails first lists the refund entries when at
 * least one is not refunded, then a blank line, then each reservation document with its coupons on
 * tab-indented lines.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemRefundTicketsNoWork : HistoryItemBase
{
    private const int Id = 5231;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemRefundTicketsNoWork()
        : base(Id, ItemClass, SpecialIndicatorEnum.NormalWarning)
    {
    }

    public static HistoryEvent Record(DataContext context, GdsSession gdsSession, IEnumerable<GdsTicket> tickets, TicketToRefund[] ticketsToRefund)
    {
        // Each ticket is reduced to its display number and its coupons.
        return Record(context, Id, ItemClass, gdsSession, new Data()
        {
            Tickets = tickets.Select(x=> new TicketCouponsInfo(x.DisplayTicketNo, x.Coupons)).ToArray(),
            TicketsToRefund = ticketsToRefund
        });
    }

    public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, IEnumerable<GdsTicket> tickets, TicketToRefund[] ticketsToRefund, CancellationToken ct = default)
    {
        return RecordAsync(context, Id, ItemClass, gdsSession, new Data()
        {
            Tickets = tickets.Select(x=> new TicketCouponsInfo(x.DisplayTicketNo, x.Coupons)).ToArray(),
            TicketsToRefund = ticketsToRefund
        }, ct);
    }

    public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsEmd[] emds, EmdToRefund[] emdsToRefund)
    {
        // ToDictionary is keyed by EmdNumber, not the display number, and throws ArgumentException
        // if two EMDs share a number. Each EMD's coupons are stored as an array.
        return Record(context, Id, ItemClass, gdsSession, new Data()
        {
            Emds = emds.ToDictionary(x => x.EmdNumber, y => y.Coupons.ToArray()),
            EmdsToRefund = emdsToRefund
        });
    }

    public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, GdsEmd[] emds, EmdToRefund[] emdsToRefund, CancellationToken ct = default)
    {
        return RecordAsync(context, Id, ItemClass, gdsSession, new Data()
        {
            Emds = emds.ToDictionary(x => x.EmdNumber, y => y.Coupons.ToArray()),
            EmdsToRefund = emdsToRefund
        }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // The EMD wording depends only on EmdsToRefund being non-null, so an EMD record with a
        // null emdsToRefund array is titled as tickets.
        return "No " + (data?.EmdsToRefund != null ? "emds" : "tickets") + " for Full Refund.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // At least one document collection is needed; the refund arrays alone produce no details.
        // If data were null, both checks would be true, so data is non-null afterwards.
        if (data?.Tickets == null && data?.Emds == null)
            return null;

        var sb = new StringBuilder();
        // The refund section appears only if some entry has Refunded equal to false. Every entry
        // is then walked, refunded ones included.
        if (data.TicketsToRefund?.Any(x=>x.Refunded == false) == true)
        {
            foreach (var ticket in data.TicketsToRefund)
            {
                // An entry with NothingToRefund and a blank Error prints the zero-value note. The
                // ticket itself is printed only when Refunded is false and Error is non-null,
                // which here means Error is empty or whitespace.
                if (ticket.NothingToRefund && string.IsNullOrWhiteSpace(ticket.Error))
                {
                    sb.AppendLine("\tNothing to refund due to 0 value");
                    if (ticket.Refunded == false && ticket.Error != null)
                    {
                        // TicketDisplay is preferred; otherwise the ticket's ToString(true) text
                        // is used.
                        sb.AppendLine(ticket.TicketDisplay ?? ticket.Ticket.ToString(true));
                        sb.AppendLine();
                    }
                }
                else
                {
                    // Otherwise a non-blank error is printed tab-indented, followed by the ticket
                    // text if the ticket is unrefunded and Error is non-null. A refunded entry
                    // with no error prints nothing.
                    if (!string.IsNullOrWhiteSpace(ticket.Error))
                        sb.AppendFormat("\tError: {0}\n", ticket.Error);
                    if (ticket.Refunded == false && ticket.Error != null)
                    {
                        sb.AppendLine(ticket.TicketDisplay ?? ticket.Ticket.ToString(true));
                        sb.AppendLine();
                    }
                }
            }
        }

        // Same rules as the ticket loop, applied to EMDs, which always print through
        // Emd.ToString(true).
        if (data.EmdsToRefund?.Any(x => x.Refunded == false) == true)
        {
            foreach (var emd in data.EmdsToRefund)
            {
                if (emd.NothingToRefund && string.IsNullOrWhiteSpace(emd.Error))
                {
                    sb.AppendLine("\tNothing to refund due to 0 value");
                    if (emd.Refunded == false && emd.Error != null)
                    {
                        sb.AppendLine(emd.Emd.ToString(true));
                        sb.AppendLine();
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(emd.Error))
                        sb.AppendFormat("\tError: {0}\n", emd.Error);
                    if (emd.Refunded == false && emd.Error != null)
                    {
                        sb.AppendLine(emd.Emd.ToString(true));
                        sb.AppendLine();
                    }
                }
            }
        }

        // Blank line between the refund entries and the reservation documents, written even when
        // the first section is empty.
        sb.AppendLine();

        if (data.Tickets != null)
        {
            // The singular heading is used only for exactly one ticket. An empty array gets the
            // plural heading followed by "No tickets."
            sb.AppendLine(data.Tickets?.Length == 1 ? "Reservation ticket:" : "Reservation tickets:");
            if (data.Tickets?.Length > 0)
            {
                foreach (var ticket in data.Tickets)
                {
                    sb.AppendFormat("#{0}\n", ticket.TicketNo);
                    foreach (var coupon in ticket.Coupons)
                    {
                        sb.AppendFormat("\t{0}\n", coupon);
                    }
                }
            }
            else
            {
                sb.AppendLine("No tickets.");
            }

        }

        if (data.Emds != null)
        {
            // Emds is keyed by EMD number, so each entry prints its key as the heading with its
            // coupon array below it.
            sb.AppendLine(data.Emds?.Count == 1 ? "Reservation emd:" : "Reservation emds:");
            if (data.Emds?.Count > 0)
            {
                foreach (var emd in data.Emds)
                {
                    sb.AppendFormat("#{0}\n", emd.Key);
                    foreach (var coupon in emd.Value)
                    {
                        sb.AppendFormat("\t{0}\n", coupon);
                    }
                }
            }
            else
            {
                sb.AppendLine("No emds.");
            }
        }

        return sb.ToString();
    }

    /// <summary>
    /// The ticket and EMD halves are filled by different overloads, so one half is normally left
    /// null.
    /// </summary>
    public class Data
    {
        public TicketCouponsInfo[]? Tickets { get; set; }
        public TicketToRefund[]? TicketsToRefund { get; set; }
        public EmdToRefund[]? EmdsToRefund { get; set; }
        public Dictionary<string, GdsOptionalServiceCoupon[]>? Emds { get; set; }
    }
}
