/*
 * One fee on an order item: its service and sub codes, price, base price, tax total and per-tax
 * breakdown, plus the passenger ref ids it applies to. OrderItem holds an array of these. Amounts
 * reuse AmountCurrency, and the breakdown reuses Tax.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class FeeDetails
    {
        /// <summary>
        /// Because this is a nullable bool, a missing key reads as null rather than false. Applied
        /// below behaves the same way.
        /// </summary>
        [JsonPropertyName("refundable")]
        public bool? Refundable { get; set; }

        [JsonPropertyName("serviceCode")]
        public string ServiceCode { get; set; }

        [JsonPropertyName("subCode")]
        public string SubCode { get; set; }

        [JsonPropertyName("price")]
        public AmountCurrency Price { get; set; }

        [JsonPropertyName("basePrice")]
        public AmountCurrency BasePrice { get; set; }

        [JsonPropertyName("description")]
        public string Description { get; set; }

        [JsonPropertyName("passengerRefIds")]
        public string[] PassengerRefIds { get; set; }

        [JsonPropertyName("applied")]
        public bool? Applied { get; set; }

        /// <summary>
        /// The percentage stays a string and is not parsed into a number here.
        /// </summary>
        [JsonPropertyName("percentageValue")]
        public string PercentageValue { get; set; }

        [JsonPropertyName("totalTaxAmount")]
        public AmountCurrency TotalTaxAmount { get; set; }

        [JsonPropertyName("taxBreakdowns")]
        public Tax[] TaxBreakdowns { get; set; }
    }
}
