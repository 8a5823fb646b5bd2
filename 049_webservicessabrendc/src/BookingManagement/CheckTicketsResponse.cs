/*
 * Models the JSON reply to a check-tickets call: void and refund flags per ticket, cancel offers,
 * flight refunds per airline, and any errors. Every property is nullable, so a field missing from
 * the reply deserializes as null instead of failing, and callers must null-check each array before
 * iterating it. CancelOffer and FlightRefundInfo both use CheckTotalValues for their money totals.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.BookingManagement;

public class CheckTicketsResponse
{
    [JsonPropertyName("timestamp")]
    public string? Timestamp { get; set; }

    [JsonPropertyName("tickets")]
    public CheckedTicket[]? Tickets { get; set; }

    [JsonPropertyName("cancelOffers")]
    public CancelOffer[]? CancelOffers { get; set; }

    [JsonPropertyName("flightRefunds")]
    public FlightRefundInfo[]? FlightRefunds { get; set; }

    [JsonPropertyName("errors")]
    public BookingManagementError[]? Errors { get; set; }
}

public class CheckedTicket
{
    [JsonPropertyName("number")]
    public string? Number { get; set; }

    [JsonPropertyName("isVoidable")]
    public bool? IsVoidable { get; set; }

    [JsonPropertyName("isRefundable")]
    public bool? IsRefundable { get; set; }

    [JsonPropertyName("refundFee")]
    public RefundFeeInfo? RefundFee { get; set; }
}

/// <summary>
/// Expiration date and time arrive as two separate strings, so they must be joined and parsed
/// before being compared with a clock value.
/// </summary>
public class CancelOffer
{
    [JsonPropertyName("offerType")]
    public string? OfferType { get; set; }

    [JsonPropertyName("offerItemId")]
    public string? OfferItemId { get; set; }

    [JsonPropertyName("offerExpirationDate")]
    public string? OfferExpirationDate { get; set; }

    [JsonPropertyName("offerExpirationTime")]
    public string? OfferExpirationTime { get; set; }

    [JsonPropertyName("refundTotals")]
    public CheckTotalValues? RefundTotals { get; set; }
}

public class FlightRefundInfo
{
    [JsonPropertyName("airlineCode")]
    public string? AirlineCode { get; set; }

    [JsonPropertyName("confirmationId")]
    public string? ConfirmationId { get; set; }

    [JsonPropertyName("refundTotals")]
    public CheckTotalValues? RefundTotals { get; set; }
}

/// <summary>
/// Amounts and the currency code stay as the strings received, so callers must parse them before
/// doing any arithmetic.
/// </summary>
public class CheckTotalValues
{
    [JsonPropertyName("total")]
    public string? Total { get; set; }

    [JsonPropertyName("subtotal")]
    public string? Subtotal { get; set; }

    [JsonPropertyName("taxes")]
    public string? Taxes { get; set; }

    [JsonPropertyName("currencyCode")]
    public string? CurrencyCode { get; set; }
}
