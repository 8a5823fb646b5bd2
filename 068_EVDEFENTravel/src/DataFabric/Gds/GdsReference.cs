/*
 * Represents a reference to a GDS element as a reference type plus a tattoo number, with value
 * equality over just those two fields, so CompanyId never affects it. It can also be matched
 * against a flight segment and printed in a GDS-specific form. The two static comparers apply the
 * same rule to single references and, ignoring order, to arrays of references.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public class GdsReference : IEquatable<GdsReference>
    {
        /// <summary>
        /// Newtonsoft needs this constructor to deserialize because RefType and Tattoo are
        /// get-only; CompanyId is init-only and is set afterwards from its own property.
        /// </summary>
        [JsonConstructor]
        public GdsReference(GdsReferenceTypeEnum refType, string tattoo)
        {
            RefType = refType;
            Tattoo = tattoo;
        }

        /// <summary>
        /// Include makes sure RefType is written even when it holds the enum's zero value, whatever
        /// the serializer's default-value settings.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public GdsReferenceTypeEnum RefType { get; }
        public string Tattoo { get; }
        /// <summary>The company (booking system or carrier) that owns the referenced record, e.g. "1A" for a PNR reference; null when not given.</summary>
        public string CompanyId { get; init; }
        /// <summary>The referenced element's number, i.e. the tattoo.</summary>
        [JsonIgnore]
        public string Reference => Tattoo;

        public bool Equals(GdsReference other)
        {
            if (ReferenceEquals(other, null)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Tattoo uses ordinal, case-sensitive string equality, so two references that differ
            // only in CompanyId are equal.
            return RefType == other.RefType && Tattoo == other.Tattoo;
        }

        public bool Equals(GdsFlightSegment other)
        {
            if (ReferenceEquals(other, null)) return false;
            // Only a Segment-type reference can match a segment, and the tattoos are compared with
            // SegmentTattoosComparer rather than with plain string equality.
            return RefType == GdsReferenceTypeEnum.Segment && SegmentTattoosComparer.Default.Equals(Tattoo, other.Tattoo);
        }

        public override bool Equals(Object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact-type check means a subclass instance never equals a base instance, which
            // keeps Equals symmetric.
            if (obj.GetType() != GetType()) return false;
            return Equals((GdsReference) obj);
        }

        public override int GetHashCode()
        {
            // Uses the same two fields as Equals, so equal references hash alike; a null tattoo
            // contributes 0.
            return ((int) RefType * 397) ^ (Tattoo != null ? Tattoo.GetHashCode() : 0);
        }

        public static bool operator ==(GdsReference left, GdsReference right)
        {
            // The static object.Equals treats two nulls as equal and one null as unequal, and
            // otherwise calls the overridden Equals.
            return Equals(left, right);
        }

        public static bool operator !=(GdsReference left, GdsReference right)
        {
            return !Equals(left, right);
        }

        public override string ToString()
        {
            return $"{RefType}:{Tattoo}";
        }

        public string ToString(GdsEnum gds)
        {
            // For Amadeus the type's Amadeus prefix goes before the tattoo; for every other GDS
            // only the bare tattoo is returned.
            if (gds == GdsEnum.Amadeus) return EVDEFEN.Travel.Amadeus.DataFabric.Gds.GdsReferenceTypeEnumExtensions.ToAmadeusString(RefType) + Tattoo;
            return Tattoo;
        }

        public static IEqualityComparer<GdsReference> GdsReferenceComparer { get; } = new GdsReferenceEqualityComparer();
        public static IEqualityComparer<GdsReference[]> GdsReferencesComparer { get; } = new GdsReferencesEqualityComparer();

        private sealed class GdsReferenceEqualityComparer : IEqualityComparer<GdsReference>
        {
            public bool Equals(GdsReference x, GdsReference y)
            {
                if (ReferenceEquals(x, y)) return true;
                if (ReferenceEquals(x, null)) return false;
                if (ReferenceEquals(y, null)) return false;
                if (x.GetType() != y.GetType()) return false;
                return x.RefType == y.RefType && x.Tattoo == y.Tattoo;
            }

            public int GetHashCode(GdsReference obj)
            {
                return ((int) obj.RefType * 397) ^ (obj.Tattoo != null ? obj.Tattoo.GetHashCode() : 0);
            }
        }

        private sealed class GdsReferencesEqualityComparer : IEqualityComparer<GdsReference[]>
        {
            public bool Equals(GdsReference[] x, GdsReference[] y)
            {
                if (ReferenceEquals(x, y)) return true;
                if (ReferenceEquals(x, null)) return false;
                if (ReferenceEquals(y, null)) return false;
                // Each element of x must appear somewhere in y, so the order of the elements does
                // not matter.
                return x.Length == y.Length && x.All(a => y.Any(a.Equals));
            }

            public int GetHashCode(GdsReference[] obj)
            {
                // XOR does not depend on order, which matches the order-insensitive Equals; an
                // empty array hashes to 0.
                return obj.Aggregate(0, (current, reference) => current ^ reference.GetHashCode());
            }
        }
    }
}
