/*
 * One payment: id, amount, a PaymentMethod, the order item ref ids and use types it applies to,
 * the payer and an external order ref id. ProcessedPaymentInfo has the same fields except
 * useTypes, and adds originalAmount.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class PaymentInfo
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("amount")]
        public AmountCurrency? Amount { get; set; }

        [JsonPropertyName("paymentMethod")]
        public PaymentMethod? PaymentMethod { get; set; }

        [JsonPropertyName("orderItemRefIds")]
        public string[]? OrderItemRefIds { get; set; }

        /// <summary>
        /// useTypes is a plain string array, with no fixed set of allowed values enforced here.
        /// </summary>
        [JsonPropertyName("useTypes")]
        public string[]? UseTypes { get; set; }

        [JsonPropertyName("payer")]
        public Payer? Payer { get; set; }

        [JsonPropertyName("externalOrderRefId")]
        public string? ExternalOrderRefId { get; set; }
    }
}
