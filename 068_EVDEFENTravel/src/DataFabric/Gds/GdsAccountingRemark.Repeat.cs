/*
 * Represents one GDS accounting remark as a value. GdsType, Category, Data and Detected decide
 * equality and the hash code, while the settable Tattoo is ignored by both, so changing it never
 * moves an instance within a hash set.
 */
using System;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public class GdsAccountingRemark : IEquatable<GdsAccountingRemark>
    {
        public bool Equals(GdsAccountingRemark other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            return GdsType == other.GdsType && Category == other.Category && Data == other.Data && Detected.Equals(other.Detected);
        }
        
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The runtime types must match exactly, so a derived instance never equals a base one.
            if (obj.GetType() != GetType()) return false;
            return Equals((GdsAccountingRemark) obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiply-and-xor wrap on overflow instead of throwing in checked
            // builds. An empty Detected hashes as 0, like a nullable with no value.
            unchecked
            {
                int hashCode = Detected.GetHashCode();
                hashCode = (hashCode * 397) ^ (GdsType != null ? GdsType.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Category != null ? Category.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Data != null ? Data.GetHashCode() : 0);
                return hashCode;
            }
        }

        public static bool operator ==(GdsAccountingRemark left, GdsAccountingRemark right)
        {
            // object.Equals returns true for two nulls and false for one null. Otherwise it calls
            // the virtual Equals above, so the operators never throw on null.
            return Equals(left, right);
        }

        public static bool operator !=(GdsAccountingRemark left, GdsAccountingRemark right)
        {
            return !Equals(left, right);
        }

        [JsonConstructor]
        public GdsAccountingRemark(string gdsType, string tattoo, string category, string data, DateTime? detected)
        {
            GdsType = gdsType;
            Category = category;
            Data = data;
            Detected = detected;
            Tattoo = tattoo;
        }

        /// <summary>
        /// GDSType: Apollo/Worldspan
        /// </summary>
        public string GdsType { get; }

        /// <summary>
        /// Apollo (U1-7), Worldspan (U*1-7)
        /// </summary>
        public string Category { get; }

        /// <summary>
        /// General data
        /// </summary>
        public string Data { get; }

        /// <summary>
        /// Apollo/Worldspan: Date + Time the entry was made   
        /// </summary>
        public DateTime? Detected { get; }

        /// <summary>
        /// User ID or !AUR! for the system
        /// </summary>
        public string Tattoo { get; set; }

        public override string ToString()
        {
            // A null category or data is treated as empty by string concatenation, so the result
            // always has the separating space.
            return Category + " " + Data;
        }
    }
}
