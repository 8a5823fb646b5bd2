/*
 * Wraps a request-type string and a GetAncillariesRequestBody, serialized under the requestType
 * and request JSON keys.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Offers
{
    public class GetAncillariesRequest
    {
        [JsonPropertyName("requestType")]
        public string? RequestType { get; set; }

        [JsonPropertyName("request")]
        public GetAncillariesRequestBody? Request { get; set; }
    }
}
