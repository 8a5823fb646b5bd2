/*
 * Carries a whole booking in System.Text.Json form, with its passengers, segments and tickets and
 * a sync state.
 */
using System.Text.Json.Serialization;
using BrivoLio;

namespace EVDEFEN.SkyDesk.Services.Bookings.Dto;

public sealed class BookingDto
{
    [JsonPropertyName("id")]
    public string Id { get; init; } = string.Empty;

    [JsonPropertyName("pnr")]
    public string Pnr { get; init; } = string.Empty;

    [JsonPropertyName("gds")]
    public string Gds { get; init; } = string.Empty;

    [JsonPropertyName("departureAirport")]
    public string? DepartureAirport { get; init; }

    [JsonPropertyName("arrivalAirport")]
    public string? ArrivalAirport { get; init; }

    /// <summary>
    /// The dates, the lists and Created have setters, unlike the init-only identity fields, so they
    /// can be filled in after construction; the lists default to empty arrays, not null.
    /// </summary>
    [JsonPropertyName("firstDeparture")]
    public DateTime? FirstDeparture { get; set; }

    [JsonPropertyName("lastArrival")]
    public DateTime? LastArrival { get; set; }

    [JsonPropertyName("passengers")]
    public IReadOnlyList<PassengerDto> Passengers { get; set; } = Array.Empty<PassengerDto>();

    [JsonPropertyName("segments")]
    public IReadOnlyList<FlightSegmentDto> Segments { get; set; } = Array.Empty<FlightSegmentDto>();

    [JsonPropertyName("tickets")]
    public IReadOnlyList<TicketDto> Tickets { get; set; } = Array.Empty<TicketDto>();

    [JsonPropertyName("created")]
    public DateTime Created { get; set; }

    /// <summary>
    /// SyncState and SyncError have no JsonPropertyName, so their keys are their C# names under the
    /// serializer's naming policy; a new object starts as PendingCreate.
    /// </summary>
    public SyncStateEnum SyncState { get; init; } = SyncStateEnum.PendingCreate;

    public string? SyncError { get; init; }
}
