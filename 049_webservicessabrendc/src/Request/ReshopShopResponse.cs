/*
 * Envelope that reads the reshop response body from the "response" key.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Request
{
    public class ReshopShopResponse
    {
        [JsonPropertyName("response")]
        public ReshopResponseBody? Response { get; set; }
    }
}
