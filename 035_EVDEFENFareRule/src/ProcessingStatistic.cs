namespace EVDEFEN.FareRule;

/// <summary>
/// Collected while fare rules are fetched, built and applied: durations in milliseconds, whether
/// the GDS was called, and the last error.
/// </summary>
public class ProcessingStatistic
{
    public long RetrieveDuration { get; set; }

    public long RuleBuildDuration { get; set; }

    public long RuleApplyDuration { get; set; }

    public bool GdsAccessed { get; set; }

    public string Error { get; set; }

    /// <summary>
    /// The refund results of every fare component of a ticket, as applied and before they were
    /// combined into the ticket's refund.
    /// </summary>
    public RefundResultBase[] RefundRawResults { get; set; }
}
