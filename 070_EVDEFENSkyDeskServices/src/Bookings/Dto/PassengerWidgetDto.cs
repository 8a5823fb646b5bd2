/*
 * Shapes a passenger for display with split names, a SexEnum gender and optional frequent-flyer
 * and document records, which are the two small classes declared after it.
 */
using System.Text.Json.Serialization;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.SkyDesk.Services.Bookings.Dto;

public sealed class PassengerWidgetDto
{
    [JsonPropertyName("id")]
    public string Id { get; init; } = string.Empty;

    /// <summary>
    /// OrderIndex is kept as a string, so when it is sorted as text "10" comes before "2".
    /// </summary>
    [JsonPropertyName("orderIndex")]
    public string OrderIndex { get; init; } = string.Empty;

    [JsonPropertyName("initials")]
    public string Initials { get; init; } = string.Empty;

    [JsonPropertyName("firstName")]
    public string FirstName { get; init; } = string.Empty;

    [JsonPropertyName("middleName")]
    public string? MiddleName { get; init; }

    [JsonPropertyName("lastName")]
    public string LastName { get; init; } = string.Empty;

    [JsonPropertyName("title")]
    public string? Title { get; init; }

    [JsonPropertyName("dateOfBirth")]
    public DateTime? DateOfBirth { get; init; }

    [JsonPropertyName("frequentFlyer")]
    public FrequentFlyerInfoDto? FrequentFlyer { get; init; }

    [JsonPropertyName("document")]
    public DocumentInfoDto? Document { get; init; }

    [JsonPropertyName("status")]
    public string? Status { get; init; }

    /// <summary>
    /// Gender is a non-nullable SexEnum, so an unset value becomes the enum's zero value rather
    /// than null.
    /// </summary>
    [JsonPropertyName("gender")]
    public SexEnum Gender { get; init; }

    [JsonPropertyName("nationality")]
    public string? Nationality { get; init; }

    /// <summary>
    /// PaxType is required, so the compiler rejects any object initializer that does not set it.
    /// </summary>
    [JsonPropertyName("paxType")]
    public required string PaxType { get; init; }

    [JsonPropertyName("isPerson")]
    public bool IsPerson { get; init; }
}

/// <summary>
/// Frequent-flyer entry; Airline may be null while Number defaults to empty.
/// </summary>
public sealed class FrequentFlyerInfoDto
{
    [JsonPropertyName("airline")]
    public string? Airline { get; init; }

    [JsonPropertyName("number")]
    public string Number { get; init; } = string.Empty;
}

/// <summary>
/// Identity document entry; only ExpiryDate is nullable, and the other fields default to empty
/// strings.
/// </summary>
public sealed class DocumentInfoDto
{
    [JsonPropertyName("type")]
    public string Type { get; init; } = string.Empty;

    [JsonPropertyName("number")]
    public string Number { get; init; } = string.Empty;

    [JsonPropertyName("country")]
    public string Country { get; init; } = string.Empty;

    [JsonPropertyName("expiryDate")]
    public DateTime? ExpiryDate { get; init; }
}
