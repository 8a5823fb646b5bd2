/*
 * Central list of numeric history event codes. The 14000 block covers ticket verification, void,
 * tax-refund and ticket-rule results, and the block from 14100 covers fare optimization outcomes.
 * Every value listed is distinct, and 14012–14099 and 14104–14109 are left unassigned.
 */
namespace EVDEFEN.API.Internal
{
    public static class HistoryEventNumbers {
        public const int HistoryItemVerifyTicketsResult = 14000;
        public const int HistoryItemVerifyTicketsNoResult = 14001;
        public const int HistoryEventVoidTesterResult = 14002;
        public const int HistoryEventTaxRefundRulesResult = 14003;
        public const int HistoryEventTicketRuleResult = 14004;
        public const int HistoryItemVerifyTicketsResultEx = 14005;
        public const int HistoryItemVoluntaryTicketRefundResult = 14006;
        public const int HistoryItemVerifyTicketsNoRuleError = 14007;
        public const int HistoryItemVerifyTicketsRuleNotProcessed = 14008;
        public const int HistoryEventSubstitutedTicket = 14009;
        public const int HistoryItemVerifyTicketsResultSummary = 14010;
        public const int HistoryItemVerifyTicketGroupResult = 14011;


        // History record code from 14100.
        public const int HistoryEventOptimizationNoTicket = 14100;
        public const int HistoryEventOptimizationNoRefundCandidates = 14101;
        public const int HistoryEventOptimizationNotProcessedRefundCandidates = 14102;
        public const int HistoryEventOptimizationTicketLossOnRefund = 14103;
        /// <summary>
        /// Same value as the Id constant in HistoryItemFindBetterValueRestrictedByLinkedService,
        /// which records under its own constant rather than this one, so the two have to change
        /// together.
        /// </summary>
        public const int HistoryItemFindBetterValueRestrictedByLinkedService = 14110;
        /// <summary>
        /// Same value as the Id constant in HistoryItemFindBetterValueRestrictedBySeats; that class
        /// also uses its own constant, so both must stay equal.
        /// </summary>
        public const int HistoryItemFindBetterValueRestrictedBySeats = 14111;
        public const int HistoryItemFindBetterValueDisabledAsDisableSegmentChangeOnNonTicketingOffice = 14112;
        public const int HistoryItemFindBetterValueNoFareRule = 14113;
        public const int HistoryItemFindBetterValueFareRuleDecision = 14114;
        public const int HistoryItemFindBetterValuePqFareRuleDecisions = 14115;
        public const int HistoryItemFindBetterValueNoFareRuleForEvaluation = 14116;
        public const int HistoryItemFindBetterValueRestrictedByEmd = 14117;
    }
}
