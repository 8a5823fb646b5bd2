/*
 * Envelope that places the price request body under the "request" key.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Request
{
    public class ReshopPriceRequest
    {
        [JsonPropertyName("request")]
        public ReshopPriceRequestBody? Request { get; set; }
    }
}
