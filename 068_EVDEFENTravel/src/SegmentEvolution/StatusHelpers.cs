using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.SegmentEvolution;

/// <summary>
/// Utility methods for GDS status field operations
/// </summary>
public static class StatusHelpers
{
    private static readonly string[] PassiveSegmentStatuses = { "YK", "AK", "GK", "MK", "GL", "AL", "ML" };

    /// <summary>
    /// Checks if a status indicates a passive segment (arrival, ground handling, etc.) - full segment fields
    /// </summary>
    public static bool IsPassiveSegmentStatus(string? status)
    {
        // A null status is compared as an empty string, which is not in the list, so null reads as
        // not passive.
        return PassiveSegmentStatuses.Contains(status ?? "");
    }

    /// <summary>
    /// Checks if a segment should be treated as passive (non-linking) based on NewStatus and OldStatus fields
    /// </summary>
    public static bool IsPassiveSegment(this GdsTinyFlightSegment? segment)
    {
        if (segment is null) return false;

        // For the new TinyFlightSegment fields, NewStatus and OldStatus only have 2-letter codes
        return PassiveSegmentStatuses.Contains(segment.NewStatus ?? "") ||
               PassiveSegmentStatuses.Contains(segment.OldStatus ?? "");
    }

    /// <summary>
    /// Checks if a segment should be skipped during chain building (passive status)
    /// </summary>
    public static bool ShouldSkipForLinking(GdsTinyFlightSegment? segment)
    {
        // Linking skips exactly the segments IsPassiveSegment reports, with no other condition.
        return IsPassiveSegment(segment);
    }
    
    /// <summary>
    /// Gets whether a segment represents an active booking state using 2-letter status codes
    /// </summary>
    public static bool IsActiveStatus(this GdsTinyFlightSegment? segment)
    {
        if (segment is null) return false;
        return SegmentComparer.IsActiveStatus(segment.Status);
    }
}
