using Newtonsoft.Json;

namespace EVDEFEN.SkyDesk.Services.SegmentHistory.Data;

/// <summary>
/// One change of one segment within a history record.
/// </summary>
public sealed class SegmentHistoryChange
{
    [JsonProperty("changeType")]
    public SegmentHistoryChangeType ChangeType { get; init; }

    [JsonProperty("segment")]
    public SegmentHistorySegment Segment { get; init; } = new SegmentHistorySegment();
}
