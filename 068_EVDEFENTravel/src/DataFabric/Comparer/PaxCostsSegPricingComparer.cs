/*
 * Compares PaxCosts.SegPricing values by SegPaxType and SegTatoo, and the Obsolete attribute with
 * error set to true makes any use of the class a compile error. Default creates one shared
 * instance lazily, under a lock, so that concurrent first calls get the same object.
 */
using System;
using System.Collections.Generic;

namespace EVDEFEN.Travel.DataFabric.Comparer;

[Obsolete("Don't use this class", true)]
public class PaxCostsSegPricingComparer : IEqualityComparer<PaxCosts.SegPricing>
{
    private static readonly object _lock = new();
    private static PaxCostsSegPricingComparer? _default;
    public static PaxCostsSegPricingComparer Default {
        get {
            lock (_lock) {
                return _default ??= new PaxCostsSegPricingComparer();
            }
        }
    }


    public bool Equals(PaxCosts.SegPricing x, PaxCosts.SegPricing y)
    {
        return x.SegPaxType == y.SegPaxType && x.SegTatoo == y.SegTatoo;
    }

    public int GetHashCode(PaxCosts.SegPricing obj)
    {
        return (obj.SegPaxType == null ? 0 : obj.SegPaxType.GetHashCode()) ^
               (obj.SegTatoo == null ? 0 : obj.SegTatoo.GetHashCode());
    }
}
