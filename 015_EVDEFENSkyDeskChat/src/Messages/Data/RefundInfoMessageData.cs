using Newtonsoft.Json;
using EVDEFEN.API.Internal.Processor.Actions;
using EVDEFEN.SkyDesk.Chat.Attributes;
using EVDEFEN.SkyDesk.Services.Refunds.Data;

namespace EVDEFEN.SkyDesk.Chat.Messages.Data;

/// <summary>
/// Message data for refund routes and line calculation summary.
/// </summary>
public sealed class RefundInfoMessageData : MessageData {
    /// <summary>
    /// Check result for internal processor flow and not widget-facing payload.
    /// </summary>
    [JsonProperty("checkResult")]
    [ChatHidden]
    public RefundPossibilityCheckResult CheckResult { get; init; }

    /// <summary>
    /// Individual refund routes.
    /// </summary>
    [JsonProperty("routeGroups")]
    [ChatHidden]
    public IReadOnlyList<RouteGroup> RouteGroups { get; init; } = [];

    /// <summary>
    /// Routes summary with all line calculations.
    /// </summary>
    [JsonProperty("summary")]
    public RefundSummary Summary { get; init; } = new();
}
