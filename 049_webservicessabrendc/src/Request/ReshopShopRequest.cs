/*
 * Envelope that places the shop request body under the "request" key.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Request
{
    public class ReshopShopRequest
    {
        [JsonPropertyName("request")]
        public ReshopShopRequestBody? Request { get; set; }
    }
}
