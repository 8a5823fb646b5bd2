/*
 * One entry of a shop request's originDestinations: a new leg to search, and a retain entry
 * carrying a service id.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Request
{
    public class ReshopOriginDestination
    {
        [JsonPropertyName("newOriginDestination")]
        public ReshopNewOriginDestination? NewOriginDestination { get; set; }

        [JsonPropertyName("retain")]
        public ReshopRetain? Retain { get; set; }
    }
}
