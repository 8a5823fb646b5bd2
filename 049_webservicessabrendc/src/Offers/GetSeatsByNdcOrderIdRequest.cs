/*
 * Holds one nullable order ID under the orderId JSON key.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Offers
{
    public class GetSeatsByNdcOrderIdRequest
    {
        [JsonPropertyName("orderId")]
        public string? OrderId { get; set; }
    }
}
