/*
 * Turns an intake reply into an IntakeSendResult by mapping the HTTP status, and gives each
 * delivery outcome a display name.
 */
using System;
using System.Net;

namespace EVDEFEN.Billing.Contract.Client;

public static class IntakeDeliveryExtensions
{
    /// <summary>
    /// Undefined enum values throw instead of printing a number.
    /// </summary>
    public static string ToHumanString(this IntakeDelivery delivery) => delivery switch
    {
        IntakeDelivery.Accepted => "Accepted",
        IntakeDelivery.Duplicate => "Duplicate",
        IntakeDelivery.Quarantined => "Quarantined",
        IntakeDelivery.Rejected => "Rejected",
        IntakeDelivery.Retry => "Retry",
        _ => throw new ArgumentOutOfRangeException(nameof(delivery), delivery, null)
    };
}

public sealed record IntakeSendResult(
    IntakeDelivery Delivery,
    HttpStatusCode? HttpStatus,
    IntakeResponse Response,
    string Error = null,
    TimeSpan? RetryAfter = null)
{
    /// <summary>
    /// A quarantined package counts as stored, alongside accepted and duplicate ones. Only Retry
    /// asks for another attempt, and Rejected is neither stored nor retried.
    /// </summary>
    public bool IsStored => Delivery is IntakeDelivery.Accepted or
                                        IntakeDelivery.Duplicate or
                                        IntakeDelivery.Quarantined;
    public bool ShouldRetry => Delivery == IntakeDelivery.Retry;

    public static IntakeSendResult FromResponse(
        HttpStatusCode status,
        IntakeResponse body,
        TimeSpan? retryAfter = null)
    {
        var code = (int)status;
        // For example, 202 gives Accepted and 200 gives Duplicate. 409 gives Retry only when the
        // body reason is nonce_reused, and Rejected otherwise. 503 gives Retry, and 400 gives
        // Rejected.
        var delivery = status switch
        {
            HttpStatusCode.Accepted => IntakeDelivery.Accepted,
            HttpStatusCode.OK => IntakeDelivery.Duplicate,
            HttpStatusCode.UnprocessableEntity => IntakeDelivery.Quarantined,
            HttpStatusCode.RequestTimeout or HttpStatusCode.TooManyRequests => IntakeDelivery.Retry,
            HttpStatusCode.Conflict when body?.Reason == "nonce_reused" => IntakeDelivery.Retry,
            _ when code >= 500 => IntakeDelivery.Retry,
            _ => IntakeDelivery.Rejected
        };
        return new IntakeSendResult(
            delivery,
            status,
            body,
            body is null ? $"HTTP {code} without contract body" : null,
            retryAfter);
    }
}
