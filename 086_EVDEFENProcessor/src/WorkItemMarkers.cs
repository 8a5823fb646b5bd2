namespace EVDEFEN.Processor
{
    /// <summary>
    /// Names of the markers that can be set on a work item. A marker is a request left on the item
    /// (by an operator, an action or a price threshold) that the scheme reacts to on its next run.
    /// </summary>
    public static class WorkItemMarkers
    {
        /// <summary>Manual request to issue tickets.</summary>
        public const string MarkerIssueTicket = "IssueTicket";

        /// <summary>Request to issue tickets set by an action.</summary>
        public const string MarkerIssueTicketRequestByAction = "IssueTicketRequestByAction";

        /// <summary>Request to issue tickets formed because the price threshold was exceeded.</summary>
        public const string MarkerIssueTicketRequestByThreshold = "IssueTicketRequestByThreshold";

        /// <summary>Thresholds are checked against the original costs and ignored.</summary>
        public const string MarkerIgnoreThresholdsWithOriginalCosts = "IgnoreThresholdsWithOriginalCosts";
    }
}
