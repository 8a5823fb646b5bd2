/*
 * An immutable accounting remark taken from a GDS record, holding its GDS type, category, data,
 * detection time and tattoo. Equality and the hash code cover GdsType, Category, Data and Detected
 * but not Tattoo. Two remarks that differ only in their tattoo therefore count as equal and hash
 * alike, and == and != use the same Equals.
 */
using System;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.DataFabric.Gds
{
	public class GdsAccountingRemark : IEquatable<GdsAccountingRemark>
	{
		public bool Equals(GdsAccountingRemark other)
		{
			if (ReferenceEquals(other, null)) return false;
			if (ReferenceEquals(this, other)) return true;
			return GdsType == other.GdsType && Category == other.Category && Data == other.Data &&
				   Detected.Equals(other.Detected);
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(obj, null)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// The exact type check means an instance of a derived class never equals a
			// GdsAccountingRemark.
			if (obj.GetType() != GetType()) return false;
			return Equals((GdsAccountingRemark) obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// Fields are combined with the multiplier 397 in unchecked arithmetic, so overflow
				// wraps around; null fields, including a null Detected, contribute 0.
				int hashCode = Detected.GetHashCode();
				hashCode = (hashCode * 397) ^ (GdsType != null ? GdsType.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (Category != null ? Category.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (Data != null ? Data.GetHashCode() : 0);
				return hashCode;
			}
		}

		public static bool operator ==(GdsAccountingRemark left, GdsAccountingRemark right)
		{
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

		public string GdsType { get; }
		public string Category { get; }
		public string Data { get; }
		public DateTime? Detected { get; }

		public string Tattoo { get; }

		/// <summary>
		/// Only category and data are shown, so category "X" and data "Y" give "X Y".
		/// </summary>
		public override string ToString()
		{
			return Category + " " + Data;
		}
	}
}
