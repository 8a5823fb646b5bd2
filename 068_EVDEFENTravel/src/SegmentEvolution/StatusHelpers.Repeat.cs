/*
 * Classifies segments as passive from a fixed status list, and as active through
 * SegmentComparer.IsActiveStatus.
 */
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.SegmentEvolution;

public static class StatusHelpers
{
    private static readonly string[] PassiveSegmentStatuses = ["YK", "AK", "GK", "MK", "GL", "AL", "ML"];

    public static bool IsPassiveSegmentStatus(string status)
    {
        return PassiveSegmentStatuses.Contains(status ?? "");
    }

    public static bool IsPassiveSegment(GdsTinyFlightSegment segment)
    {
        if (segment == null) return false;
        // A segment is passive when either its new or its old status is in the list. YK, AK and GK
        // are also active codes, so a segment with one of them can be both active and passive.
        return PassiveSegmentStatuses.Contains(segment.NewStatus ?? "")
               || PassiveSegmentStatuses.Contains(segment.OldStatus ?? "");
    }

    public static bool ShouldSkipForLinking(GdsTinyFlightSegment segment)
    {
        return IsPassiveSegment(segment);
    }

    public static bool IsActiveStatus(GdsTinyFlightSegment segment)
    {
        if (segment == null) return false;
        var status = segment.Status;
        return SegmentComparer.IsActiveStatus(status);
    }
}
