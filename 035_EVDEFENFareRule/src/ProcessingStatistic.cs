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
}
