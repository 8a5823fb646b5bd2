/*
 * Refers to a tax in fare rule results: a tax code with an optional city, printed as CODE@CITY. It
 * is serialised with Newtonsoft.Json and compared through the Similar attribute on both
 * properties. IsEffective decides whether a booked tax falls under this reference.
 */
using System;
using System.Text.Json.Serialization;
using BrivoLio;
using EVDEFEN.FareRule.Parser.Tokens;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.FareRule.Results
{
    public class Tax : ISimilarity
    {
        [Similar]
        [Newtonsoft.Json.JsonProperty("tax", Order = 1)]
        public string TaxCode { get; }
        [Similar]
        [Newtonsoft.Json.JsonProperty("city", Order = 2)]
        public string City { get; }

        public override string ToString() => String.IsNullOrWhiteSpace(City) ? TaxCode : TaxCode + "@" + City;

        /// <summary>
        /// Newtonsoft.Json calls this by naming convention, so a blank city is left out of the
        /// JSON.
        /// </summary>
        public bool ShouldSerializeCity() => !String.IsNullOrWhiteSpace(City);

        [Newtonsoft.Json.JsonConstructor]
        public Tax(string taxCode, string city)
        {
            this.TaxCode = taxCode;
            this.City = city;
        }

        public Tax(TaxToken token)
        {
            this.TaxCode = token.Value;
            this.City = token.City;
        }

        public bool IsSimilar(object otherItem) => otherItem is Tax b && SimilarAttribute.IsSimilar(this, b);
        public string[] GetDifferences(object otherItem) => SimilarAttribute.GetDifferences(this, otherItem);
        public ChangeBase GetChanges(object oldItem)
            => SimilarAttribute.GetChanges(this, oldItem);

        public bool IsEffective(GdsTax tax, GdsTicket ticket)
        {
            // Keywords are checked first: ALL and UNUSED cover any tax, and GOVT covers every code
            // except YQ and YR. Any other code must match exactly, so GOVT accepts XT but not YQ.
            if (TaxCode == "ALL") return true;
            if (TaxCode == "GOVT" && tax.TaxCode != "YQ" && tax.TaxCode != "YR") return true;
            if (TaxCode == "UNUSED")
            {
                return true;
            }

            return tax.TaxCode == TaxCode;
        }

        /// <summary>
        /// Applies the same rules as the ticket overload, checked against a price quote.
        /// </summary>
        public bool IsEffective(GdsTax tax, GdsPQ pq)
        {
            if (TaxCode == "ALL") return true;
            if (TaxCode == "GOVT" && tax.TaxCode != "YQ" && tax.TaxCode != "YR") return true;
            if (TaxCode == "UNUSED")
            {
                return true;
            }

            return tax.TaxCode == TaxCode;
        }

    }
}
