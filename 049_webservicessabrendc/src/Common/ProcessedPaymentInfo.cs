/*
 * Describes a processed payment with the same fields as PaymentInfo, minus useTypes. It adds
 * originalAmount beside amount.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class ProcessedPaymentInfo
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("amount")]
        public AmountCurrency? Amount { get; set; }

        /// <summary>
        /// originalAmount is a separate AmountCurrency, and nothing here computes it from amount or
        /// checks it against amount.
        /// </summary>
        [JsonPropertyName("originalAmount")]
        public AmountCurrency? OriginalAmount { get; set; }

        [JsonPropertyName("paymentMethod")]
        public PaymentMethod? PaymentMethod { get; set; }

        [JsonPropertyName("orderItemRefIds")]
        public string[]? OrderItemRefIds { get; set; }

        [JsonPropertyName("payer")]
        public Payer? Payer { get; set; }

        [JsonPropertyName("externalOrderRefId")]
        public string? ExternalOrderRefId { get; set; }
    }
}
