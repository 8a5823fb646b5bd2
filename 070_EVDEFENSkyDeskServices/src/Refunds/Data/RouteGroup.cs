using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using EVDEFEN.SkyDesk.Services.Flights;

namespace EVDEFEN.SkyDesk.Services.Refunds.Data;

/// <summary>
/// Groups fare basis groups under one departure and arrival pair.
/// </summary>
public sealed class RouteGroup
{
    [JsonProperty("departureCode")]
    public string DepartureCode { get; init; } = string.Empty;

    [JsonProperty("arrivalCode")]
    public string ArrivalCode { get; init; } = string.Empty;

    [JsonProperty("route")]
    public IReadOnlyList<string> Route => FareBasisGroups.Count == 0 ? Array.Empty<string>() : FareBasisGroups[0].Route;

    [JsonProperty("departureDateTime")]
    public DateTime? DepartureDateTime { get; set; }

    [JsonProperty("fareBasisGroups")]
    public IReadOnlyList<FareBasisGroup> FareBasisGroups { get; init; } = Array.Empty<FareBasisGroup>();
}
