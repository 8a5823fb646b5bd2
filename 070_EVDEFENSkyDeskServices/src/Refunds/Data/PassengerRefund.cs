/*
 * Holds one passenger's entry in a refund: identity, passenger type, ticket number and title.
 * Every property is set only at initialization, and the strings default to empty.
 */
using Newtonsoft.Json;

namespace EVDEFEN.SkyDesk.Services.Refunds.Data;

public sealed class PassengerRefund
{
    [JsonProperty("id")]
    public string? PassengerId { get; init; }

    [JsonProperty("firstName")]
    public string FirstName { get; init; } = string.Empty;

    [JsonProperty("lastName")]
    public string LastName { get; init; } = string.Empty;

    [JsonProperty("passengerType")]
    public string PassengerType { get; init; } = string.Empty;

    [JsonProperty("ticketNumber")]
    public string TicketNumber { get; init; } = string.Empty;

    [JsonProperty("title")]
    public string? Title { get; init; }

    /// <summary>
    /// Marks a passenger whose refund option must be chosen by hand; this class only carries the
    /// flag.
    /// </summary>
    [JsonProperty("requiresManualChoice")]
    public bool RequiresManualChoice { get; init; }
}
