/*
 * Extends ActionResultAnswer to carry the tickets chosen for refund.
 */
using BrivoLio;
using EVDEFEN.Processor.Actions;

namespace EVDEFEN.Travel.Processor.Actions
{
    public class RefundTicketResultAnswer: ActionResultAnswer
    {
        public TicketToRefund[] TicketsToRefund { get; set; }
    }
}
