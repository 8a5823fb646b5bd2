/*
 * Null-checks two baggage conditions and then lets SegmentBaggageCondition.IsSimilar decide
 * whether they are equal. Hashes combine route codes, passenger type and passenger indexes with
 * XOR. Default is built once by the static initializer.
 */
using System.Collections.Generic;

namespace EVDEFEN.Travel.DataFabric.Comparer
{
    public class SegmentBaggageConditionComparer : IEqualityComparer<SegmentBaggageCondition>
    {
        public static SegmentBaggageConditionComparer Default { get; } = new SegmentBaggageConditionComparer();

        public bool Equals(SegmentBaggageCondition x, SegmentBaggageCondition y)
        {
            if (x == null && y == null)
                return true;

            if (x == null || y == null)
                return false;

            // For this comparer to work in hashed collections, every pair that IsSimilar accepts
            // must give the same value from GetHashCode below.
            return x.IsSimilar(y);
        }

        public int GetHashCode(SegmentBaggageCondition obj)
        {
            if (obj == null)
                return 0;

            return
                (obj.DepartureCode == null ? 0 : obj.DepartureCode.GetHashCode()) ^
                (obj.ArrivalCode == null ? 0 : obj.ArrivalCode.GetHashCode()) ^
                (obj.PaxType == null ? 0 : obj.PaxType.GetHashCode()) ^
                (obj.PaxIndexes == null ? 0 : obj.PaxIndexes.GetHashCode());
        }
    }
}
