/*
 * Holds one reservation's segment history for JSON: the PNR, an optional home city code and the
 * list of its records.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EVDEFEN.SkyDesk.Services.SegmentHistory.Data;

/// <summary>
/// Recorded segment changes of one reservation.
/// </summary>
public sealed class SegmentHistory
{
    [JsonProperty("pnr")]
    public string Pnr { get; init; } = string.Empty;

    [JsonProperty("homeCityCode")]
    public string? HomeCityCode { get; init; }

    /// <summary>
    /// Without a records property in the JSON the list stays empty rather than null.
    /// </summary>
    [JsonProperty("records")]
    public IReadOnlyList<SegmentHistoryRecord> Records { get; init; } = Array.Empty<SegmentHistoryRecord>();
}
