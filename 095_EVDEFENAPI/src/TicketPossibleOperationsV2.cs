/*
 * Describes one outcome of the v2 refund check together with the tickets that share it, and
 * bundles such outcomes with the booking locator into the check's answer. SameExcludeTickets
 * compares two outcomes field by field while ignoring their tickets, and AddTicketInfo appends one
 * outcome's tickets to another, so a caller can fold equal outcomes into a single entry.
 */
using System;
using System.Linq;
using EVDEFEN.FareRule;

namespace EVDEFEN.API
{
    /// <summary>
    /// What can be done with a group of tickets (v2): the v1 outcome with the carrier rule's waiver, endorsement,
    /// texts and amounts. Tickets with the same outcome share one entry.
    /// </summary>
    public class TicketPossibleOperationsV2
    {
        public TicketPossibleOperationsV2(TicketInfoV2[] tickets, bool processed, bool voidPossible, DateTime? voidEnd, bool? refundRuleUsed,
            string refundRuleName = null, string refundRuleReason = null, string refundRuleIndicator = null, string waiverCode = null,
            string endorsement = null, string freeText = null, string zenbeviaText = null, string remarkText = null, bool? notRealRefund = null,
            TicketRule ticketRule = null)
        {
            // Null tickets become an empty array and the two nullable flags below become false, so
            // Tickets never holds null and AddTicketInfo can always concatenate onto it.
            Tickets = tickets ?? Array.Empty<TicketInfoV2>();
            Processed = processed;
            VoidPossible = voidPossible;
            VoidEnd = voidEnd;
            RefundRuleUsed = refundRuleUsed ?? false;
            RefundRuleName = refundRuleName;
            RefundRuleReason = refundRuleReason;
            RefundRuleIndicator = refundRuleIndicator;
            WaiverCode = waiverCode;
            Endorsement = endorsement;
            FreeText = freeText;
            ZenbeviaText = zenbeviaText;
            RemarkText = remarkText;
            NotRealRefund = notRealRefund ?? false;
            TicketRule = ticketRule;
        }

        public TicketInfoV2[] Tickets { get; private set; }
        public bool Processed { get; }
        public bool VoidPossible { get; }
        public DateTime? VoidEnd { get; }
        public bool RefundRuleUsed { get; }
        public string RefundRuleName { get; }
        public string RefundRuleReason { get; }
        public string RefundRuleIndicator { get; }
        public string WaiverCode { get; }
        public string Endorsement { get; }
        public string FreeText { get; }
        public string ZenbeviaText { get; }
        public string RemarkText { get; }
        public bool NotRealRefund { get; }
        /// <summary>
        /// SameExcludeTickets compares this through the static Equals, so two null rules match;
        /// otherwise TicketRule's own Equals decides.
        /// </summary>
        public TicketRule TicketRule { get; }

        /// <summary>
        /// The same outcome, whatever the tickets.
        /// </summary>
        public bool SameExcludeTickets(TicketPossibleOperationsV2 other) =>
            other != null && Processed == other.Processed && VoidPossible == other.VoidPossible && VoidEnd == other.VoidEnd &&
            RefundRuleUsed == other.RefundRuleUsed && RefundRuleName == other.RefundRuleName && RefundRuleReason == other.RefundRuleReason &&
            RefundRuleIndicator == other.RefundRuleIndicator && WaiverCode == other.WaiverCode && Endorsement == other.Endorsement &&
            FreeText == other.FreeText && ZenbeviaText == other.ZenbeviaText && RemarkText == other.RemarkText &&
            NotRealRefund == other.NotRealRefund && Equals(TicketRule, other.TicketRule);

        /// <summary>
        /// Builds a new array with the held tickets first and the given ones after, so 2 held plus
        /// 1 given gives 3 in that order; a null argument makes Concat throw ArgumentNullException.
        /// </summary>
        public void AddTicketInfo(TicketInfoV2[] tickets) => Tickets = Tickets.Concat(tickets).ToArray();
    }

    /// <summary>
    /// The answer of the v2 refund check: the booking's locator and the tickets' possible operations.
    /// </summary>
    public class PossibleOperationsResultV2
    {
        /// <summary>
        /// Both values are stored as given, so a null operations array stays null.
        /// </summary>
        public PossibleOperationsResultV2(string pnr, TicketPossibleOperationsV2[] operations)
        {
            Pnr = pnr;
            Operations = operations;
        }

        public string Pnr { get; }
        public TicketPossibleOperationsV2[] Operations { get; }
    }
}
