/*
 * Describes one pricing record for display: the passengers and segments it covers, its money
 * breakdown with per-tax lines, and its sync, ticketing and authorship details. Unlike the other
 * booking DTOs, which use System.Text.Json attributes, these names come from Newtonsoft.Json's
 * JsonProperty, so System.Text.Json would ignore them and fall back to the C# names under its own
 * naming policy. The nested MoneyDto values carry System.Text.Json attributes that Newtonsoft does
 * not read, so their keys depend on the serializer settings in use.
 */
using Newtonsoft.Json;

namespace EVDEFEN.SkyDesk.Services.Bookings.Dto;

public sealed class PricingWidgetDto
{
    [JsonProperty("tattoo")]
    public string Tattoo { get; init; } = string.Empty;

    /// <summary>
    /// PassengerIds and Passengers both default to empty arrays, and nothing here ties their
    /// lengths to PaxCount, which defaults to 0.
    /// </summary>
    [JsonProperty("passengerIds")]
    public IReadOnlyList<string> PassengerIds { get; init; } = Array.Empty<string>();

    [JsonProperty("passengers")]
    public IReadOnlyList<PricingPassengerDto> Passengers { get; init; } = Array.Empty<PricingPassengerDto>();

    [JsonProperty("passengerType")]
    public string PassengerType { get; init; } = string.Empty;

    [JsonProperty("paxCount")]
    public int PaxCount { get; init; }

    [JsonProperty("status")]
    public string Status { get; init; } = string.Empty;

    [JsonProperty("statusText")]
    public string StatusText { get; init; } = string.Empty;

    [JsonProperty("createdDate")]
    public DateTime? CreatedDate { get; init; }

    /// <summary>
    /// CreatedTimeDifference reads as 0 when absent, while CreatedTimeLocalDifference is nullable
    /// and stays null, so only the local one can tell a missing value from a real zero.
    /// </summary>
    [JsonProperty("createdTimeDifference")]
    public int CreatedTimeDifference { get; init; }

    [JsonProperty("createdTimeLocalDifference")]
    public int? CreatedTimeLocalDifference { get; init; }

    [JsonProperty("gds")]
    public string Gds { get; init; } = string.Empty;

    [JsonProperty("segments")]
    public IReadOnlyList<PricingSegmentDto> Segments { get; init; } = Array.Empty<PricingSegmentDto>();

    [JsonProperty("homeCityCode")]
    public string? HomeCityCode { get; init; }

    [JsonProperty("total")]
    public MoneyDto? Total { get; init; }

    [JsonProperty("grandTotal")]
    public MoneyDto? GrandTotal { get; init; }

    [JsonProperty("pcc")]
    public string? Pcc { get; init; }

    [JsonProperty("validatingCarrier")]
    public string? ValidatingCarrier { get; init; }

    [JsonProperty("lastSyncTime")]
    public DateTime? LastSyncTime { get; init; }

    [JsonProperty("lastSuccessSyncTime")]
    public DateTime? LastSuccessSyncTime { get; init; }

    /// <summary>
    /// CoversAllSegments is a plain bool, so a missing key reads as false.
    /// </summary>
    [JsonProperty("coversAllSegments")]
    public bool CoversAllSegments { get; init; }

    /// <summary>
    /// Each money field is a nullable MoneyDto, so a missing part of the breakdown is null rather
    /// than a zero amount.
    /// </summary>
    [JsonProperty("baseFare")]
    public MoneyDto? BaseFare { get; init; }

    [JsonProperty("equivFare")]
    public MoneyDto? EquivFare { get; init; }

    [JsonProperty("taxes")]
    public MoneyDto? Taxes { get; init; }

    [JsonProperty("taxDetails")]
    public IReadOnlyList<PricingTaxDto> TaxDetails { get; init; } = Array.Empty<PricingTaxDto>();

    [JsonProperty("fareCalculation")]
    public string? FareCalculation { get; init; }

    [JsonProperty("endorsement")]
    public string? Endorsement { get; init; }

    [JsonProperty("tourCode")]
    public string? TourCode { get; init; }

    [JsonProperty("lastTicketingDate")]
    public DateTime? LastTicketingDate { get; init; }

    [JsonProperty("lastTicketingNote")]
    public string? LastTicketingNote { get; init; }

    [JsonProperty("creationCommand")]
    public string? CreationCommand { get; init; }

    [JsonProperty("author")]
    public string? Author { get; init; }
}

/// <summary>
/// One priced passenger; PaxIndex is a string and defaults to empty.
/// </summary>
public sealed class PricingPassengerDto
{
    [JsonProperty("paxIndex")]
    public string PaxIndex { get; init; } = string.Empty;

    [JsonProperty("name")]
    public string Name { get; init; } = string.Empty;

    [JsonProperty("title")]
    public string? Title { get; init; }
}

/// <summary>
/// One priced segment: FlightNumber defaults to empty and SegmentNumber to 0, while every other
/// field is nullable, including the NotValidBefore and NotValidAfter dates.
/// </summary>
public sealed class PricingSegmentDto
{
    [JsonProperty("segmentTattoo")]
    public string? SegmentTattoo { get; init; }

    [JsonProperty("segmentNumber")]
    public int SegmentNumber { get; init; }

    [JsonProperty("class")]
    public string? Class { get; init; }

    [JsonProperty("flightNumber")]
    public string FlightNumber { get; init; } = string.Empty;

    [JsonProperty("date")]
    public DateTime? Date { get; init; }

    [JsonProperty("time")]
    public string? Time { get; init; }

    [JsonProperty("origin")]
    public string? Origin { get; init; }

    [JsonProperty("destination")]
    public string? Destination { get; init; }

    [JsonProperty("fareBasis")]
    public string? FareBasis { get; init; }

    [JsonProperty("notValidBefore")]
    public DateTime? NotValidBefore { get; init; }

    [JsonProperty("notValidAfter")]
    public DateTime? NotValidAfter { get; init; }

    [JsonProperty("baggage")]
    public string? Baggage { get; init; }
}

/// <summary>
/// One tax line: Code defaults to empty and Amount may be null.
/// </summary>
public sealed class PricingTaxDto
{
    [JsonProperty("code")]
    public string Code { get; init; } = string.Empty;

    [JsonProperty("amount")]
    public MoneyDto? Amount { get; init; }
}
