using Newtonsoft.Json;
using EVDEFEN.SkyDesk.Chat.Attributes;
using EVDEFEN.SkyDesk.Services.SegmentHistory.Data;

namespace EVDEFEN.SkyDesk.Chat.Messages.Data;

/// <summary>
/// Message data for segment history check result.
/// </summary>
public sealed class SegmentHistoryMessageData : MessageData {
    /// <summary>
    /// Reservation record locator.
    /// </summary>
    [JsonProperty("pnr")]
    public string Pnr { get; init; } = string.Empty;

    /// <summary>
    /// Home city code.
    /// </summary>
    [JsonProperty("homeCityCode")]
    public string? HomeCityCode { get; init; }

    /// <summary>
    /// Flight segment history records.
    /// </summary>
    [ChatHidden]
    [JsonProperty("records")]
    public IReadOnlyList<SegmentHistoryRecord> Records { get; init; } = [];
}
