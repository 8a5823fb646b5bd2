/*
 * Describes one flight segment read from JSON by Newtonsoft.Json, with each init-only property
 * mapped to a camelCase key.
 */
using System;
using Newtonsoft.Json;

namespace EVDEFEN.SkyDesk.Services.SegmentHistory.Data;

public sealed class SegmentHistorySegment
{
    /// <summary>
    /// The code and number fields default to an empty string, so an absent key leaves them empty
    /// rather than null, unlike the nullable name fields.
    /// </summary>
    [JsonProperty("departureCode")]
    public string DepartureCode { get; init; } = string.Empty;

    [JsonProperty("arrivalCode")]
    public string ArrivalCode { get; init; } = string.Empty;

    [JsonProperty("departureCityName")]
    public string? DepartureCityName { get; init; }

    [JsonProperty("arrivalCityName")]
    public string? ArrivalCityName { get; init; }

    [JsonProperty("carrierCode")]
    public string CarrierCode { get; init; } = string.Empty;

    [JsonProperty("carrierName")]
    public string? CarrierName { get; init; }

    [JsonProperty("flightNumber")]
    public string FlightNumber { get; init; } = string.Empty;

    [JsonProperty("bookingClass")]
    public string? BookingClass { get; init; }

    /// <summary>
    /// Not nullable, so a missing key leaves the DateTime default value instead of null.
    /// </summary>
    [JsonProperty("departureDateTime")]
    public DateTime DepartureDateTime { get; init; }

    [JsonProperty("arrivalDateTime")]
    public DateTime ArrivalDateTime { get; init; }

    /// <summary>
    /// Read as its own flag, and nothing here derives it from the two date-times.
    /// </summary>
    [JsonProperty("isArrivalNextDay")]
    public bool IsArrivalNextDay { get; init; }

    [JsonProperty("status")]
    public string? Status { get; init; }

    [JsonProperty("oldStatus")]
    public string? OldStatus { get; init; }
}
