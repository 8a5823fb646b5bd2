using System;
using System.Linq;
using EVDEFEN.FareRule;

namespace EVDEFEN.API
{
    /// <summary>
    /// What can be done with a group of tickets (v1): void, refund by a carrier rule, and the ticket's fare rule.
    /// Tickets with the same outcome share one entry.
    /// </summary>
    public class TicketPossibleOperations
    {
        public TicketPossibleOperations(TicketInfo[] tickets, bool processed, bool voidPossible, DateTime? voidEnd = null, bool? refundRuleUsed = false,
            string refundRuleReason = null, string refundRuleIndicator = null, string refundRuleName = null, TicketRule ticketRule = null)
        {
            Tickets = tickets ?? Array.Empty<TicketInfo>();
            Processed = processed;
            VoidPossible = voidPossible;
            VoidEnd = voidEnd;
            RefundRuleUsed = refundRuleUsed ?? false;
            RefundRuleReason = refundRuleReason;
            RefundRuleIndicator = refundRuleIndicator;
            RefundRuleName = refundRuleName;
            TicketRule = ticketRule;
        }

        public TicketInfo[] Tickets { get; private set; }
        public bool Processed { get; }
        public bool VoidPossible { get; }
        public DateTime? VoidEnd { get; }
        public bool RefundRuleUsed { get; }
        public string RefundRuleReason { get; }
        public string RefundRuleIndicator { get; }
        public string RefundRuleName { get; }
        public TicketRule TicketRule { get; }

        /// <summary>
        /// The same outcome, whatever the tickets.
        /// </summary>
        public bool SameExcludeTickets(TicketPossibleOperations other) =>
            other != null && Processed == other.Processed && VoidPossible == other.VoidPossible && VoidEnd == other.VoidEnd &&
            RefundRuleUsed == other.RefundRuleUsed && RefundRuleReason == other.RefundRuleReason &&
            RefundRuleIndicator == other.RefundRuleIndicator && RefundRuleName == other.RefundRuleName && Equals(TicketRule, other.TicketRule);

        public void AddTicketInfo(TicketInfo[] tickets) => Tickets = Tickets.Concat(tickets).ToArray();
    }

    /// <summary>
    /// The answer of the v1 refund check: the booking's locator and the tickets' possible operations.
    /// </summary>
    public class PossibleOperationsResult
    {
        public PossibleOperationsResult(string pnr, TicketPossibleOperations[] operations)
        {
            Pnr = pnr;
            Operations = operations;
        }

        public string Pnr { get; }
        public TicketPossibleOperations[] Operations { get; }
    }
}
