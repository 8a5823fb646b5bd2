using System.Collections.Generic;
using Newtonsoft.Json;

namespace EVDEFEN.SkyDesk.Services.Services.Data;

/// <summary>
/// The services one passenger holds on one segment.
/// </summary>
public sealed class PassengerSegmentServicesDto
{
    [JsonProperty("passengerId")]
    public string PassengerId { get; init; } = string.Empty;

    [JsonProperty("segmentId")]
    public string SegmentId { get; init; } = string.Empty;

    [JsonProperty("services")]
    public IReadOnlyList<string> Services { get; init; } = [];
}
