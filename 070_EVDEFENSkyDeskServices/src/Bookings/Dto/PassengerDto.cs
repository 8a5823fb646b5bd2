/*
 * Gives a short System.Text.Json view of one passenger: id, full name and type are init-only
 * strings defaulting to empty, while birth date, gender and title are nullable and stay null when
 * absent.
 */
using System.Text.Json.Serialization;

namespace EVDEFEN.SkyDesk.Services.Bookings.Dto;

public sealed class PassengerDto
{
    [JsonPropertyName("id")]
    public string Id { get; init; } = string.Empty;

    [JsonPropertyName("fullName")]
    public string FullName { get; init; } = string.Empty;

    [JsonPropertyName("type")]
    public string Type { get; init; } = string.Empty;

    [JsonPropertyName("dateOfBirth")]
    public DateTime? DateOfBirth { get; init; }

    [JsonPropertyName("gender")]
    public string? Gender { get; init; }

    [JsonPropertyName("title")]
    public string? Title { get; init; }
}
