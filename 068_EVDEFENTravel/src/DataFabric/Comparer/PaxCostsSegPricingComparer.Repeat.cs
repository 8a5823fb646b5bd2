/*
 * Compares segment pricing entries by passenger type and segment tattoo. The Obsolete attribute
 * has its error flag set, so any code that references the class fails to compile.
 */
using System;
using System.Collections.Generic;

namespace EVDEFEN.Travel.DataFabric.Comparer
{
    [Obsolete("Don't use this class", true)]
    public class PaxCostsSegPricingComparer : IEqualityComparer<PaxCosts.SegPricing>
    {
        #region Singleton

        private static readonly object _lock = new object();

        private static PaxCostsSegPricingComparer _default;

        public static PaxCostsSegPricingComparer Default
        {
            get
            {
                // Every read of Default takes the lock, so concurrent first reads still create
                // only one instance.
                lock (_lock)
                {
                    if (_default == null)
                        _default = new PaxCostsSegPricingComparer();
                    return _default;
                }
            }
        }

        #endregion

        public bool Equals(PaxCosts.SegPricing x, PaxCosts.SegPricing y)
        {
            return
                x.SegPaxType == y.SegPaxType &&
                x.SegTatoo == y.SegTatoo;
        }

        public int GetHashCode(PaxCosts.SegPricing obj)
        {
            // A null field adds 0, and XOR combines the two parts, so the hash depends only on the
            // same two fields that Equals compares.
            return
                (obj.SegPaxType == null ? 0 : obj.SegPaxType.GetHashCode()) ^
                (obj.SegTatoo == null ? 0 : obj.SegTatoo.GetHashCode());
        }
    }
}
