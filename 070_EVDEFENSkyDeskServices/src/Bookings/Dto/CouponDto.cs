/*
 * Describes one coupon as a flat System.Text.Json record of carrier, flight, route, class and
 * status; every field is init-only and each string defaults to empty, so an unset value serializes
 * as an empty string rather than null.
 */
using System.Text.Json.Serialization;

namespace EVDEFEN.SkyDesk.Services.Bookings.Dto;

public sealed class CouponDto
{
    [JsonPropertyName("couponNumber")]
    public int CouponNumber { get; init; }

    [JsonPropertyName("marketingCarrier")]
    public string MarketingCarrier { get; init; } = string.Empty;

    [JsonPropertyName("flightNumber")]
    public string FlightNumber { get; init; } = string.Empty;

    [JsonPropertyName("from")]
    public string From { get; init; } = string.Empty;

    [JsonPropertyName("to")]
    public string To { get; init; } = string.Empty;

    [JsonPropertyName("classCode")]
    public string ClassCode { get; init; } = string.Empty;

    [JsonPropertyName("status")]
    public string Status { get; init; } = string.Empty;
}
