using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EVDEFEN.SkyDesk.Services.Refunds.Data;

/// <summary>
/// The top-level refund result: route groups plus a summary, and neither defaults to null.
/// </summary>
public sealed class RefundInfo
{
    [JsonProperty("routeGroups")]
    public IReadOnlyList<RouteGroup> RouteGroups { get; init; } = Array.Empty<RouteGroup>();

    [JsonProperty("summary")]
    public RefundSummary Summary { get; init; } = new();
}
