using Newtonsoft.Json;
using LJsonPropertyAttribute = Newtonsoft.Json.JsonPropertyAttribute;

namespace EVDEFEN.SkyDesk.Services.Refunds.Data;

/// <summary>
/// Represents a fare basis group - tickets with the same fare basis code for a segment.
/// </summary>
public sealed class FareBasisGroup
{
    /// <summary>
    /// Gets the origin airport code.
    /// </summary>
    [LJsonProperty("departureCode")]
    public required string DepartureCode { get; init; }

    /// <summary>
    /// Gets the destination airport code.
    /// </summary>
    [LJsonProperty("arrivalCode")]
    public required string ArrivalCode { get; init; }

    /// <summary>
    /// Gets the departure date and time.
    /// </summary>
    [LJsonProperty("departureDateTime")]
    public required DateTime? DepartureDateTime { get; init; }

    /// <summary>
    /// Gets the refund details for this fare basis group.
    /// </summary>
    [LJsonProperty("refundDetails")]
    public RefundDetails? RefundDetails { get; init; }

    /// <summary>
    /// Gets the passengers in this fare basis group.
    /// </summary>
    [LJsonProperty("passengers")]
    public IReadOnlyList<PassengerRefund> Passengers { get; init; } = Array.Empty<PassengerRefund>();

    /// <summary>
    /// Gets the fare rules with their flight segments.
    /// </summary>
    [LJsonProperty("fareRules")]
    public IReadOnlyList<FareRulesInfo> FareRules { get; init; } = Array.Empty<FareRulesInfo>();

    /// <summary>
    /// Gets whether refund is possible for this fare basis.
    /// </summary>
    [LJsonProperty("refundPossibility")]
    public string RefundPossibility { get; init; } = string.Empty;

    /// <summary>
    /// Gets the route string representation.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    public string[] Route { get; set; } = Array.Empty<string>();
}
