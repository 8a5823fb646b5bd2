/*
 * Shop request body: the order id and the origin-destination entries sent with it, each either a
 * new leg or a retain entry.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Request
{
    public class ReshopShopRequestBody
    {
        [JsonPropertyName("orderId")]
        public string? OrderId { get; set; }

        [JsonPropertyName("originDestinations")]
        public ReshopOriginDestination[]? OriginDestinations { get; set; }
    }
}
