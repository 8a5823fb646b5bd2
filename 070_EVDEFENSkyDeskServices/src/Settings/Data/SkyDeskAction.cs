using System;
using Newtonsoft.Json;

namespace EVDEFEN.SkyDesk.Services.Settings.Data;

/// <summary>
/// A custom SkyDesk action: runs the scheme with <see cref="SchemeGuid"/> against the reservation.
/// </summary>
public class SkyDeskAction
{
    [JsonProperty("id")]
    public string Id { get; set; } = string.Empty;

    [JsonProperty("name")]
    public string Name { get; set; } = string.Empty;

    [JsonProperty("schemeGuid")]
    public Guid SchemeGuid { get; set; }

    /// <summary>
    /// Set on read when no enabled scheme exists for <see cref="SchemeGuid"/>.
    /// </summary>
    [JsonProperty("disabled")]
    public bool Disabled { get; set; }
}
