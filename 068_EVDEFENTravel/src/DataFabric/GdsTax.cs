/*
 * Models one tax line as a code, a money amount and optional detail entries. It gives value
 * equality and a space-separated text form. Both constructors turn an empty detail array into
 * null, so a tax built with no details and one built with an empty array compare and hash alike.
 * GdsTaxDetail supplies the element equality and hashing that GdsTax relies on for its TaxDetails
 * array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.DataFabric
{
    public class GdsTax : IEquatable<GdsTax>
    {
        /// <summary>
        /// Scratch list that is excluded from JSON and ignored by Equals and GetHashCode, so
        /// tagging a tax never changes its identity in sets or dictionaries.
        /// </summary>
        [JsonIgnore]
        public List<string> TempTags { get; set; } = new List<string>();

        /// <summary>
        /// The amount is built from its text and currency through MoneyValue, so any check on the
        /// amount happens there.
        /// </summary>
        public GdsTax(string taxCode, string amount, string currency, GdsTaxDetail[] taxDetails = null)
        {
            TaxCode = taxCode;
            Amount = new MoneyValue(amount, currency);
            TaxDetails = taxDetails?.Length > 0 ? taxDetails : null;
        }

        [JsonConstructor]
        public GdsTax(string taxCode, MoneyValue amount, GdsTaxDetail[] taxDetails = null)
        {
            TaxCode = taxCode;
            Amount = amount;
            TaxDetails = taxDetails?.Length > 0 ? taxDetails : null;
        }

        public string TaxCode { get; }

        public MoneyValue Amount { get; }

        public GdsTaxDetail[] TaxDetails { get; }

        /// <summary>
        /// Example: code "XY", amount A and two details give "XY A d1;d2", with ';' between
        /// details.
        /// </summary>
        public override string ToString()
        {
            if(TaxDetails?.Length > 0)
                return $"{TaxCode} {Amount} {string.Join(";", TaxDetails.Select(x => x.ToString()))}";

            return $"{TaxCode} {Amount}";
        }

        public static GdsTax Parse(string value)
        {
            if(string.IsNullOrWhiteSpace(value))
                return null;

            string[] valueParts = value.Split(' ');

            // Only the code and amount (number and currency) are read back; any detail text after
            // the third space is dropped, so Parse(ToString()) loses TaxDetails and the result can
            // differ from the source. A value without a space throws on the missing second part.
            return new GdsTax(valueParts[0], MoneyValue.Parse(valueParts.Length > 2 ? valueParts[1] + " " + valueParts[2] : valueParts[1]), null);
        }

        public bool Equals(GdsTax other)
        {
            // The cast to object makes this a reference check, so it does not call back into the
            // overloaded == operator.
            if((object)other == null)
                return false;

            if(ReferenceEquals(this, other))
                return true;

            // TaxDetails is compared element by element, so equal details in separate arrays
            // make the taxes equal.
            return TaxCode == other.TaxCode && Equals(Amount, other.Amount) &&
                   ArrayComparer<GdsTaxDetail>.Default.Equals(TaxDetails, other.TaxDetails);
        }

        public override bool Equals(object obj)
        {
            if(ReferenceEquals(null, obj))
                return false;

            if(ReferenceEquals(this, obj))
                return true;

            // An exact type match is required, so an instance of a derived type is never equal to
            // a plain GdsTax, even with the same fields.
            if(obj.GetType() != GetType())
                return false;

            return Equals((GdsTax) obj);
        }

        public override int GetHashCode()
        {
            int hashCode = TaxCode.GetHashCode();
            hashCode = (hashCode * 397) ^ Amount.GetHashCode();
            // The details are hashed element by element, which keeps this consistent with the
            // element comparison of TaxDetails in Equals.
            hashCode = (hashCode * 397) ^ ArrayComparer<GdsTaxDetail>.Default.GetHashCode(TaxDetails);

            return hashCode;
        }

        /// <summary>
        /// The static object.Equals handles one or both sides being null and then dispatches to the
        /// virtual Equals above.
        /// </summary>
        public static bool operator ==(GdsTax left, GdsTax right) => Equals(left, right);

        public static bool operator !=(GdsTax left, GdsTax right) => !Equals(left, right);
    }

    /// <summary>
    /// One detail entry of a tax, with the airport pair, country and amount, using the same
    /// value-equality pattern as GdsTax.
    /// </summary>
    public class GdsTaxDetail : IEquatable<GdsTaxDetail>
    {
        public bool Equals(GdsTaxDetail other)
        {
            if((object)other == null)
                return false;

            if(ReferenceEquals(this, other))
                return true;

            return Equals(Amount, other.Amount) && OriginAirport == other.OriginAirport && DestinationAirport == other.DestinationAirport && CountryCode == other.CountryCode;
        }

        public override bool Equals(object obj)
        {
            if(ReferenceEquals(null, obj))
                return false;

            if(ReferenceEquals(this, obj))
                return true;

            if(obj.GetType() != GetType())
                return false;

            return Equals((GdsTaxDetail) obj);
        }

        public override int GetHashCode()
        {
            // Each field is mixed in with a multiplier of 397, and a null field counts as 0, so a
            // detail with missing fields can still be hashed.
            int hashCode = Amount != null ? Amount.GetHashCode() : 0;
            hashCode = (hashCode * 397) ^ (OriginAirport != null ? OriginAirport.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (DestinationAirport != null ? DestinationAirport.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (CountryCode != null ? CountryCode.GetHashCode() : 0);

            return hashCode;
        }

        public static bool operator ==(GdsTaxDetail left, GdsTaxDetail right) => Equals(left, right);

        public static bool operator !=(GdsTaxDetail left, GdsTaxDetail right) => !Equals(left, right);

        /// <summary>
        /// Every argument is stored as given, with no null checks, so equality and hashing must
        /// tolerate null fields.
        /// </summary>
        [JsonConstructor]
        public GdsTaxDetail(string originAirport, string destinationAirport, string countryCode, MoneyValue amount)
        {
            OriginAirport = originAirport;
            DestinationAirport = destinationAirport;
            CountryCode = countryCode;
            Amount = amount;
        }

        public MoneyValue Amount { get; }

        public string OriginAirport { get; }

        public string DestinationAirport { get; }

        public string CountryCode { get; }

        /// <summary>
        /// Example: origin "AAA", destination "BBB" and country "CC" give "AAA BBB-CC:" followed by
        /// the amount. The text contains a space, so GdsTax.Parse cannot read it back.
        /// </summary>
        public override string ToString()
        {
            return $"{OriginAirport} {DestinationAirport}-{CountryCode}:{Amount}";
        }
    }
}
