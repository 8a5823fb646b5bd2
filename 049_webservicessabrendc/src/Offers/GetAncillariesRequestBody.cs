/*
 * Carries a single nullable order ID, written as orderId.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Offers
{
    public class GetAncillariesRequestBody
    {
        [JsonPropertyName("orderId")]
        public string? OrderId { get; set; }
    }
}
