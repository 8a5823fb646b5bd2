/*
 * Shapes the JSON body for fulfilling an order: which order, which of its item ids to fulfil, and
 * the payment to use; Id defaults to an empty string rather than null.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using webservices.sabre.ndc.Common;

namespace webservices.sabre.ndc.Request
{
    public class OrderFulfillRequest
    {
        [JsonPropertyName("id")]
        public string Id { get; set; } = string.Empty;

        [JsonPropertyName("externalOrderId")]
        public string ExternalOrderId { get; set; }

        [JsonPropertyName("orderItemIds")]
        public string[] OrderItemIds { get; set; }

        [JsonPropertyName("paymentInfo")]
        public PaymentInfo PaymentInfo { get; set; }
    }
}
