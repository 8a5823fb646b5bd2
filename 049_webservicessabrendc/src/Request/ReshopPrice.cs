/*
 * Price block shared by offers, offer items and passengers: total and base amounts, plus a tax
 * summary holding the total tax amount.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Request
{
    public class ReshopPrice
    {
        [JsonPropertyName("totalAmount")]
        public ReshopAmount? TotalAmount { get; set; }

        [JsonPropertyName("baseAmount")]
        public ReshopAmount? BaseAmount { get; set; }

        [JsonPropertyName("taxSummary")]
        public ReshopTaxSummary? TaxSummary { get; set; }
    }
}
