namespace EVDEFEN.Billing.Contract.Client;

/// <summary>
/// Outcome of delivering a report to the intake service.
/// </summary>
public enum IntakeDelivery
{
    Accepted,
    Duplicate,
    Quarantined,
    Rejected,
    /// <summary>
    /// Retry has no IntakeResponseStatus counterpart, and PendingReview has none here.
    /// </summary>
    Retry,
}
