/*
 * An immutable record holding the refund candidates, the ticket numbers and a flag for suppressing
 * the fare refund.
 */
#region

#endregion

namespace EVDEFEN.API.Internal.Processor.Actions;

public record RefundPossibilityCheckResult(
    GdsVoluntaryRefundAction.RefundCandidates Candidates,
    string[] TicketNumbers,
    bool SuppressFareRefund);
