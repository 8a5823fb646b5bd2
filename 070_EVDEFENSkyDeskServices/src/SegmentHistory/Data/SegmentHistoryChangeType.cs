/*
 * Kinds of change a segment history entry can record.
 */
namespace EVDEFEN.SkyDesk.Services.SegmentHistory.Data;

public enum SegmentHistoryChangeType
{
    Original,
    Added,
    Changed,
    Accepted,
    Cancelled,
    Deleted,
    Updated
}
