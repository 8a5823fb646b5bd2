/*
 * Holds one coupon row for display, with the same route and flight fields as CouponDto plus
 * schedule, fare basis, baggage and three separate status fields, all keyed through
 * System.Text.Json attributes.
 */
using System.Text.Json.Serialization;

namespace EVDEFEN.SkyDesk.Services.Bookings.Dto;

public sealed class CouponWidgetDto
{
    [JsonPropertyName("couponNumber")]
    public int CouponNumber { get; init; }

    /// <summary>
    /// Date and Time are kept apart, with Time as a string, and both may be null; the origin,
    /// destination and flight fields instead default to empty strings.
    /// </summary>
    [JsonPropertyName("date")]
    public DateTime? Date { get; init; }

    [JsonPropertyName("time")]
    public string? Time { get; init; }

    [JsonPropertyName("segment")]
    public string? Segment { get; init; }

    [JsonPropertyName("fareBasis")]
    public string? FareBasis { get; init; }

    [JsonPropertyName("baggage")]
    public string? Baggage { get; init; }

    [JsonPropertyName("status")]
    public string Status { get; init; } = string.Empty;

    [JsonPropertyName("statusText")]
    public string StatusText { get; init; } = string.Empty;

    [JsonPropertyName("statusCode")]
    public string StatusCode { get; init; } = string.Empty;

    [JsonPropertyName("origin")]
    public string Origin { get; init; } = string.Empty;

    [JsonPropertyName("destination")]
    public string Destination { get; init; } = string.Empty;

    [JsonPropertyName("flightNumber")]
    public string FlightNumber { get; init; } = string.Empty;

    [JsonPropertyName("class")]
    public string Class { get; init; } = string.Empty;
}
