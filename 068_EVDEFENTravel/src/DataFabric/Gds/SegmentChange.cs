/*
 * Pairs a flight segment with the kind of change made to it. Two changes are equal when both the
 * change type and the segment are equal, and ToString prints the type followed by the segment's
 * readable form.
 */
using Newtonsoft.Json;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Gds;

public class SegmentChange : IEquatable<SegmentChange>
{
    public bool Equals(SegmentChange other)
    {
        if (other == null) return false;
        if (ReferenceEquals(this, other)) return true;
        return ChangeType == other.ChangeType && Segment.Equals(other.Segment);
    }

    public override bool Equals(object obj)
    {
        if (obj == null) return false;
        if (ReferenceEquals(this, obj)) return true;
        if (obj.GetType() != GetType()) return false;
        return Equals((SegmentChange)obj);
    }

    public override int GetHashCode()
    {
        // Combines the change type, as an integer, with the segment: the same two fields that
        // Equals compares.
        return HashCode.Combine((int)ChangeType, Segment);
    }

    public static bool operator ==(SegmentChange left, SegmentChange right)
    {
        return Equals(left, right);
    }

    public static bool operator !=(SegmentChange left, SegmentChange right)
    {
        return !Equals(left, right);
    }

    [JsonConstructor]
    public SegmentChange(SegmentChangeEnum changeType, GdsTinyFlightSegment segment)
    {
        ChangeType = changeType;
        Segment = segment;
    }

    public SegmentChangeEnum ChangeType { get; set; }

    public GdsTinyFlightSegment Segment { get; }

    public override string ToString()
    {
        return $"{ChangeType}: {Segment.ToHumanString(false)}";
    }
}
