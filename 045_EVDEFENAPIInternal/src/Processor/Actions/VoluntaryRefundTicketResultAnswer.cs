/*
 * Collects the outcome of a voluntary refund: the verified tickets, the refunded GDS tickets and
 * the per-ticket errors. Errors are added through two overloads and read through a read-only view
 * of the same list.
 */
#region

using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Actions;

#endregion

namespace EVDEFEN.API.Internal.Processor.Actions;

public class VoluntaryRefundTicketResultAnswer : ActionResultAnswer {
    public VerifiedTickets[] VerifiedTickets { get; set; }
    public GdsTicket[] Refunded { get; set; }
    private readonly List<TicketRefundError> _ticketRefundErrors = new List<TicketRefundError>();
    public IReadOnlyList<TicketRefundError> TicketRefundErrors => this._ticketRefundErrors;
    /// <summary>
    /// Adds unconditionally, even when the ticket already has an error.
    /// </summary>
    public void AddTicketRefundError(string ticketNo, string error, long? historyItemId) => this._ticketRefundErrors.Add(new TicketRefundError(ticketNo, error, historyItemId));

    /// <summary>
    /// Copies errors from a refund batch, ignoring a null or empty batch and tickets whose error is
    /// blank. A ticket already in the list is skipped, including one added earlier in the same
    /// batch, so the first error for a ticket is kept.
    /// </summary>
    public void AddTicketRefundError(TicketToRefund[] refundResultTicketsToRefund, long? historyItemId) {
        if (refundResultTicketsToRefund == null || refundResultTicketsToRefund.Length == 0) return;
        foreach (var ticketToRefund in refundResultTicketsToRefund) {
            if (string.IsNullOrWhiteSpace(ticketToRefund.Error) || this._ticketRefundErrors.Any(x => x.TicketNo == ticketToRefund.TicketNo)) continue;
            this._ticketRefundErrors.Add(new TicketRefundError(ticketToRefund.TicketNo, ticketToRefund.Error, historyItemId));
        }
    }
}

/// <summary>
/// An immutable record of one ticket's refund error and the optional history item it relates to.
/// </summary>
public class TicketRefundError {
    public TicketRefundError(string ticketNo, string error, long? historyItemId) {
        this.TicketNo = ticketNo;
        this.Error = error;
        this.HistoryItemId = historyItemId;
    }

    public string TicketNo { get; }
    public string Error { get; }
    public long? HistoryItemId { get; }
}
