/*
 * Equality comparer for SegmentBaggageCondition that treats two nulls as equal and a null and a
 * non-null as different, and otherwise defers to IsSimilar. The hash XORs the hashes of
 * DepartureCode, ArrivalCode, PaxType and PaxIndexes, with null fields counting as 0.
 */
using System.Collections.Generic;

namespace EVDEFEN.Travel.DataFabric.Comparer;

public class SegmentBaggageConditionComparer : IEqualityComparer<SegmentBaggageCondition>
{
    public static SegmentBaggageConditionComparer Default { get; } = new();

    public bool Equals(SegmentBaggageCondition? x, SegmentBaggageCondition? y)
    {
        if (x == null && y == null)
            return true;
        if (x == null || y == null)
            return false;
        return x.IsSimilar(y);
    }

    public int GetHashCode(SegmentBaggageCondition obj)
    {
        if (obj == null)
            return 0;
        return (obj.DepartureCode == null ? 0 : obj.DepartureCode.GetHashCode()) ^
               (obj.ArrivalCode == null ? 0 : obj.ArrivalCode.GetHashCode()) ^
               (obj.PaxType == null ? 0 : obj.PaxType.GetHashCode()) ^
               (obj.PaxIndexes == null ? 0 : obj.PaxIndexes.GetHashCode());
    }
}
