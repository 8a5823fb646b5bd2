/*
 * Holds one history entry read from JSON by Newtonsoft.Json, with each init-only property mapped
 * to a camelCase key and set only during deserialization or object initialization.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EVDEFEN.SkyDesk.Services.SegmentHistory.Data;

public sealed class SegmentHistoryRecord
{
    [JsonProperty("recordTimeUtc")]
    public DateTime RecordTimeUtc { get; init; }

    [JsonProperty("recordTimeDifference")]
    public int RecordTimeDifference { get; init; }

    [JsonProperty("recordTimeLocalDifference")]
    public int? RecordTimeLocalDifference { get; init; }

    [JsonProperty("recordTimeSabreDifference")]
    public int? RecordTimeSabreDifference { get; init; }

    [JsonProperty("pcc")]
    public string? Pcc { get; init; }

    [JsonProperty("signIn")]
    public string? SignIn { get; init; }

    /// <summary>
    /// Defaults to an empty array, so a record whose JSON lacks this key yields an empty list
    /// rather than null.
    /// </summary>
    [JsonProperty("changes")]
    public IReadOnlyList<SegmentHistoryChange> Changes { get; init; } = Array.Empty<SegmentHistoryChange>();
}
