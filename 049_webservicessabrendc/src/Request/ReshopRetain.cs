/*
 * Holds a single service id under the "serviceId" key.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Request
{
    public class ReshopRetain
    {
        [JsonPropertyName("serviceId")]
        public string? ServiceId { get; set; }
    }
}
