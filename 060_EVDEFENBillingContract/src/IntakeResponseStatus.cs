namespace EVDEFEN.Billing.Contract;

/// <summary>
/// Status values for an intake response. Plain string constants rather than an enum.
/// </summary>
public static class IntakeResponseStatus
{
    /// <summary>
    /// The string values, not the member names, are what travels on the wire.
    /// </summary>
    public const string Accepted = "accepted";
    public const string PendingReview = "pending_review";
    public const string Duplicate = "duplicate";
    public const string Quarantined = "quarantined";
    public const string Rejected = "rejected";
}
