using System.Collections.Generic;
using System.Linq;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric.Comparer;

/// <summary>
/// Compares price results field by field, and arrays of them as unordered collections. Index and
/// descriptor arrays must have the same length, and each element of x must have a match somewhere
/// in y, so order is ignored. Hashes follow the same rule: arrays contribute only their lengths,
/// and array-of-results hashes are combined by XOR, which gives the same value in any order.
/// </summary>
public class GdsPriceResultComparer : IEqualityComparer<IGdsPriceResult>, IEqualityComparer<IGdsPriceResult[]>
{
    public static GdsPriceResultComparer Default { get; } = new();

    public bool Equals(IGdsPriceResult x, IGdsPriceResult y)
    {
        if (ReferenceEquals(x, y)) return true;
        if (x == null || y == null) return false;

        // LastTicketingDate and Penalties are not compared here, and they are not part of the hash.
        return x.CarrierCode == y.CarrierCode && x.PaxType == y.PaxType
            && (x.PaxIndexes?.Length ?? 0) == (y.PaxIndexes?.Length ?? 0)
            && ((x.PaxIndexes?.Length ?? 0) == 0 || x.PaxIndexes.All(x1 => y.PaxIndexes.Any(y1 => x1 == y1)))
            && (x.FlightSegmentValuedDescriptors?.Length ?? 0) == (y.FlightSegmentValuedDescriptors?.Length ?? 0)
            && ((x.FlightSegmentValuedDescriptors?.Length ?? 0) == 0 || x.FlightSegmentValuedDescriptors.All(x1 => y.FlightSegmentValuedDescriptors.Any(x1.StrongEqual)))
            && x.BaseFare == y.BaseFare && x.EquivFare == y.EquivFare && x.Tax == y.Tax && x.Total == y.Total && x.FeeTotal == y.FeeTotal && x.CommissionValue == y.CommissionValue && x.ObFees == y.ObFees;
    }

    public int GetHashCode(IGdsPriceResult obj)
    {
        // Array fields are hashed by length only, matching the order-insensitive equality.
        return obj.CarrierCode.GetHashCode() * 397
            ^ obj.PaxType.GetHashCode() * 397
            ^ (obj.PaxIndexes?.Length ?? 0).GetHashCode() * 397
            ^ (obj.FlightSegmentValuedDescriptors?.Length ?? 0).GetHashCode() * 397
            ^ obj.BaseFare.GetHashCode() * 397
            ^ obj.EquivFare.GetHashCode() * 397
            ^ obj.Tax.GetHashCode() * 397
            ^ obj.Total.GetHashCode() * 397
            ^ obj.FeeTotal.GetHashCode() * 397
            ^ obj.CommissionValue.GetHashCode() * 397
            ^ obj.ObFees.GetHashCode() * 397;
    }

    public bool Equals(IGdsPriceResult[] x, IGdsPriceResult[] y)
    {
        if (x == y) return true;
        if (x == null || y == null) return false;
        // Same length, and each element of x has an equal element in y under the single-result
        // Equals.
        return x.Length == y.Length && x.All(x1 => y.Any(y1 => Equals(x1, y1)));
    }

    public int GetHashCode(IGdsPriceResult[] obj) => obj.Aggregate(0, (current, i) => current ^ (i.GetHashCode() * 397));
}
