using Newtonsoft.Json;
using EVDEFEN.SkyDesk.Services.Bookings.Dto;

namespace EVDEFEN.SkyDesk.Chat.Messages.Data;

/// <summary>
/// Message data for refund status.
/// </summary>
public sealed class RefundResultMessageData : MessageData {
    /// <summary>
    /// Overall status: "refunded" or "blocked".
    /// </summary>
    [JsonProperty("state")]
    public string State { get; init; } = string.Empty;

    /// <summary>
    /// Refund results per ticket.
    /// </summary>
    [JsonProperty("refundedTickets")]
    public IReadOnlyList<RefundedTicketInfo> RefundedTickets { get; init; } = [];

    /// <summary>
    /// Currency of refund amounts.
    /// </summary>
    [JsonProperty("currency")]
    public string Currency { get; init; } = string.Empty;

    /// <summary>
    /// Total refund amount after fees.
    /// </summary>
    [JsonProperty("totalRefundAmount")]
    public MoneyDto? TotalRefundAmount { get; init; }

    /// <summary>
    /// Result in human-readable form.
    /// </summary>
    [JsonProperty("message")]
    public string Message { get; init; } = string.Empty;

    /// <summary>
    /// Error message, if any.
    /// </summary>
    [JsonProperty("error")]
    public string? Error { get; init; }
}

/// <summary>
/// Information about a single refund operation in the result.
/// </summary>
public sealed class RefundedTicketInfo {
    /// <summary>
    /// Ticket number.
    /// </summary>
    [JsonProperty("ticketNumber")]
    public string TicketNumber { get; init; } = string.Empty;

    /// <summary>
    /// Currency of the refund amount.
    /// </summary>
    [JsonProperty("currency")]
    public string Currency { get; init; } = string.Empty;

    /// <summary>
    /// Total refund amount after fees.
    /// </summary>
    [JsonProperty("refundAmount")]
    public MoneyDto? RefundAmount { get; init; }

    /// <summary>
    /// Error message, if any.
    /// </summary>
    [JsonProperty("error")]
    public string? Error { get; init; }
}
