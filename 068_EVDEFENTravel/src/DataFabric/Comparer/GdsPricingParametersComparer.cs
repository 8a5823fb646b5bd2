/*
 * Decides whether two pricing requests match field by field, and hashes them so they can serve as
 * dictionary or set keys. Equals compares segments by the string from
 * FlightSegmentDescriptorHelper.GetStringHash, passengers by the sorted key from PaxesKey, scalar
 * options with ==, and code arrays by length plus membership, ignoring order. GetHashCode mixes
 * the same segment and passenger keys with the options, skipping null fields. SamePaxesSegments is
 * a looser test that looks only at segments and passenger indexes. Default is one shared instance,
 * built on first use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric.Comparer
{
    public class GdsPricingParametersComparer : IEqualityComparer<IGdsPricingParameters>
    {
        #region Singleton

        /// <summary>
        /// Lazy&lt;T&gt; with no arguments uses the default constructor and the thread-safe
        /// ExecutionAndPublication mode, so concurrent first reads of Default still get one
        /// instance.
        /// </summary>
        private static readonly System.Lazy<GdsPricingParametersComparer> LazyDefault =
            new System.Lazy<GdsPricingParametersComparer>();

        public static GdsPricingParametersComparer Default => LazyDefault.Value;

        #endregion

        public bool Equals(IGdsPricingParameters x, IGdsPricingParameters y)
        {
            // Also covers both arguments being null, which are equal.
            if (ReferenceEquals(x, y))
                return true;

            if (x == null || y == null)
                return false;

            // Both Paxes must be non-null, so two distinct requests with null Paxes never match. A
            // null code array counts as length 0 and then skips the membership test, so null and
            // an empty array match; ["A","B"] and ["B","A"] also match because only membership is
            // checked.
            return FlightSegmentDescriptorHelper.GetStringHash(x.FlightSegmentDescriptors) == FlightSegmentDescriptorHelper.GetStringHash(y.FlightSegmentDescriptors)
                && x.Paxes != null && y.Paxes != null &&
                PaxesKey(x.Paxes) == PaxesKey(y.Paxes)
                && x.Currency == y.Currency
                && x.FareType == y.FareType
                && x.Commission == y.Commission
                && x.EnforcedCarrier == y.EnforcedCarrier
                && x.Card == y.Card
                && x.PlainFOP == y.PlainFOP
                && x.BrandCode == y.BrandCode
                && (x.AccountCodes?.Length ?? 0) == (y.AccountCodes?.Length ?? 0)
                && (x.AccountCodes == null ||
                    y.AccountCodes == null ||
                    x.AccountCodes.All(c1 => y.AccountCodes.Any(c2 => c1 == c2)))
                && (x.CorporateCodes?.Length ?? 0) == (y.CorporateCodes?.Length ?? 0)
                && (x.CorporateCodes == null ||
                    y.CorporateCodes == null ||
                    x.CorporateCodes.All(c1 => y.CorporateCodes.Any(c2 => c1 == c2)))
                && x.PointOfSale == y.PointOfSale
                && x.ProhibitUnbundledFareTypes == y.ProhibitUnbundledFareTypes
                && x.ProhibitNoBaggageFareTypes == y.ProhibitNoBaggageFareTypes
                && x.ProhibitNonRefundableFareTypes == y.ProhibitNonRefundableFareTypes
                && x.ProhibitNonChangeableFareTypes == y.ProhibitNonChangeableFareTypes
                && x.ProhibitFarePenalty == y.ProhibitFarePenalty
                && x.MinimalBaggage == y.MinimalBaggage
                && x.ProhibitRestrictedFares == y.ProhibitRestrictedFares;
        }

        /// <summary>
        /// Groups are sorted by PaxType so their input order does not matter; OrderBy is stable, so
        /// groups that share a PaxType keep their input order in the key. Each group's ToString
        /// output becomes one line.
        /// </summary>
        private static string PaxesKey(GdsPricingPaxType[] paxes) =>
            String.Join("\n", paxes.OrderBy(z => z.PaxType).Select(p => p.ToString()));

        /// <summary>
        /// Segments and passengers hash by the same values Equals compares; code arrays add only
        /// their length, since Equals ignores their order.
        /// </summary>
        public int GetHashCode(IGdsPricingParameters obj)
        {
            // Each non-null field is folded in as hash * 397 XOR field hash; a null field leaves
            // the running value unchanged.
            var hashCode = obj.FareType.GetHashCode();

            if (obj.FlightSegmentDescriptors != null)
                hashCode = (hashCode * 397) ^ FlightSegmentDescriptorHelper.GetStringHash(obj.FlightSegmentDescriptors).GetHashCode();
            if (obj.Paxes != null)
                hashCode = (hashCode * 397) ^ PaxesKey(obj.Paxes).GetHashCode();
            if (obj.Currency != null)
                hashCode = (hashCode * 397) ^ obj.Currency.GetHashCode();
            if (obj.Commission != null)
                hashCode = (hashCode * 397) ^ obj.Commission.GetHashCode();
            if (obj.EnforcedCarrier != null)
                hashCode = (hashCode * 397) ^ obj.EnforcedCarrier.GetHashCode();
            if (obj.Card != null)
                hashCode = (hashCode * 397) ^ obj.Card.GetHashCode();
            if (obj.PlainFOP != null)
                hashCode = (hashCode * 397) ^ obj.PlainFOP.GetHashCode();
            if (obj.BrandCode != null)
                hashCode = (hashCode * 397) ^ obj.BrandCode.GetHashCode();
            hashCode = (hashCode * 397) ^ (obj.AccountCodes?.Length ?? 0);
            hashCode = (hashCode * 397) ^ (obj.CorporateCodes?.Length ?? 0);
            if (obj.PointOfSale != null)
                hashCode = (hashCode * 397) ^ obj.PointOfSale.GetHashCode();
            hashCode = (hashCode * 397) ^ obj.ProhibitUnbundledFareTypes.GetHashCode();
            hashCode = (hashCode * 397) ^ obj.ProhibitNoBaggageFareTypes.GetHashCode();
            hashCode = (hashCode * 397) ^ obj.ProhibitNonRefundableFareTypes.GetHashCode();
            hashCode = (hashCode * 397) ^ obj.ProhibitNonChangeableFareTypes.GetHashCode();
            if (obj.ProhibitFarePenalty != null) // null если параметр не установлен
                hashCode = (hashCode * 397) ^ obj.ProhibitFarePenalty.GetHashCode();
            hashCode = (hashCode * 397) ^ obj.MinimalBaggage.GetHashCode();
            hashCode = (hashCode * 397) ^ obj.ProhibitRestrictedFares.GetHashCode();
            return hashCode;
        }

        /// <summary>
        /// Ignores every pricing option and compares only segments and the flat set of passenger
        /// indexes. Unlike Equals, this needs both Paxes to be non-null, because SelectMany throws
        /// on a null source.
        /// </summary>
        public bool SamePaxesSegments(IGdsPricingParameters x, IGdsPricingParameters y)
        {
            if (ReferenceEquals(x, y))
                return true;

            if (x == null || y == null)
                return false;

            // Groups are flattened, so [["1","2"],["3"]] and [["3"],["2","1"]] both yield the
            // indexes 1, 2 and 3 and count as the same passengers.
            string[] xPaxes = x.Paxes.SelectMany(xt => xt.PaxIndexes).ToArray();
            string[] yPaxes = y.Paxes.SelectMany(xt => xt.PaxIndexes).ToArray();

            return FlightSegmentDescriptorHelper.GetStringHash(x.FlightSegmentDescriptors) == FlightSegmentDescriptorHelper.GetStringHash(y.FlightSegmentDescriptors) &&
                xPaxes.Length == yPaxes.Length &&
                xPaxes.All(xPax => yPaxes.Any(yPax => xPax == yPax)) &&
                yPaxes.All(yPax => xPaxes.Any(xPax => xPax == yPax));
        }
    }
}
