/*
 * Describes one flight segment of a booking in System.Text.Json form; as a record it compares by
 * value across all properties, and because every setter is init-only, a change means copying
 * through a with-expression.
 */
using System.Text.Json.Serialization;

namespace EVDEFEN.SkyDesk.Services.Bookings.Dto;

public record FlightSegmentDto
{
    [JsonPropertyName("id")]
    public string Id { get; init; } = string.Empty;

    /// <summary>
    /// SegmentIndex is an int that reads as 0 when the JSON has no segmentIndex key.
    /// </summary>
    [JsonPropertyName("segmentIndex")]
    public int SegmentIndex { get; init; }

    [JsonPropertyName("marketingCarrier")]
    public string MarketingCarrier { get; init; } = string.Empty;

    [JsonPropertyName("operatingCarrier")]
    public string OperatingCarrier { get; init; } = string.Empty;

    [JsonPropertyName("flightNumber")]
    public string FlightNumber { get; init; } = string.Empty;

    [JsonPropertyName("classCode")]
    public string ClassCode { get; init; } = string.Empty;

    [JsonPropertyName("cabin")]
    public string Cabin { get; init; } = string.Empty;

    [JsonPropertyName("status")]
    public string Status { get; init; } = string.Empty;

    [JsonPropertyName("departureAirport")]
    public string DepartureAirport { get; init; } = string.Empty;

    [JsonPropertyName("arrivalAirport")]
    public string ArrivalAirport { get; init; } = string.Empty;

    /// <summary>
    /// Departure and Arrival are not nullable, so a missing value reads as DateTime.MinValue rather
    /// than null, unlike the nullable dates on BookingDto.
    /// </summary>
    [JsonPropertyName("departure")]
    public DateTime Departure { get; init; }

    [JsonPropertyName("arrival")]
    public DateTime Arrival { get; init; }

    [JsonPropertyName("equipment")]
    public string Equipment { get; init; } = string.Empty;

    [JsonPropertyName("departureTerminal")]
    public string DepartureTerminal { get; init; } = string.Empty;

    [JsonPropertyName("arrivalTerminal")]
    public string ArrivalTerminal { get; init; } = string.Empty;
}
