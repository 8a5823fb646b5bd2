/*
 * An immutable value that pairs a penalty type with a maximum-penalty string, built through one
 * constructor that both Newtonsoft.Json and System.Text.Json use when deserializing. Equality,
 * hashing and the == and != operators all compare the same two fields, so descriptors with
 * matching type and amount behave as equal in sets, dictionary keys and comparisons.
 */
using Newtonsoft.Json;
using System;
using System.Text.Json.Serialization;

namespace EVDEFEN.Travel.DataFabric
{
    public class ProhibitFarePenaltyDescriptor : IEquatable<ProhibitFarePenaltyDescriptor>
    {
        [Newtonsoft.Json.JsonConstructor]
        [System.Text.Json.Serialization.JsonConstructor]
        public ProhibitFarePenaltyDescriptor(ProhibitFarePenaltyTypeEnum penaltyType, string maxPenalty)
        {
            PenaltyType = penaltyType;
            MaxPenalty = maxPenalty;
        }

        public bool Equals(ProhibitFarePenaltyDescriptor other)
        {
            if (other is null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            // MaxPenalty uses ordinal, case-sensitive string equality, so "ANY" and "any" are
            // different descriptors.
            return PenaltyType == other.PenaltyType && MaxPenalty == other.MaxPenalty;
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            // The exact runtime type must match, so an instance of a derived type never equals a
            // base instance, even with the same fields.
            if (obj.GetType() != GetType())
                return false;

            return Equals((ProhibitFarePenaltyDescriptor)obj);
        }

        public override int GetHashCode() => HashCode.Combine((int)PenaltyType, MaxPenalty);

        /// <summary>
        /// This calls the static object.Equals, which returns true when both sides are null, false
        /// when only one is, and otherwise falls through to the override above.
        /// </summary>
        public static bool operator ==(ProhibitFarePenaltyDescriptor left, ProhibitFarePenaltyDescriptor right) =>
            Equals(left, right);

        public static bool operator !=(ProhibitFarePenaltyDescriptor left, ProhibitFarePenaltyDescriptor right) =>
            !Equals(left, right);

        /// <summary>MaxPenalty value meaning a penalty of any amount.</summary>
        public const string ANY = "ANY";

        public ProhibitFarePenaltyTypeEnum PenaltyType { get; }
        public string MaxPenalty { get; }

        public override string ToString() => $"{PenaltyType}: {MaxPenalty}";
    }
}
