using Newtonsoft.Json;

namespace EVDEFEN.SkyDesk.Services.Services.Data;

/// <summary>
/// A passenger as shown in the services widget.
/// </summary>
public sealed class ServicePassengerDto
{
    [JsonProperty("passengerId")]
    public string PassengerId { get; init; } = string.Empty;

    [JsonProperty("name")]
    public string Name { get; init; } = string.Empty;
}
