using Newtonsoft.Json;

namespace EVDEFEN.SkyDesk.Services.Services.Data;

/// <summary>
/// A flight segment as shown in the services widget.
/// </summary>
public sealed class ServiceSegmentDto
{
    [JsonProperty("segmentId")]
    public string SegmentId { get; init; } = string.Empty;

    [JsonProperty("departureCode")]
    public string DepartureCode { get; init; } = string.Empty;

    [JsonProperty("arrivalCode")]
    public string ArrivalCode { get; init; } = string.Empty;
}
