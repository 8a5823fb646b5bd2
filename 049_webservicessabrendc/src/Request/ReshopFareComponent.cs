/*
 * Wraps a ReshopFareBasis under "fareBasis" and forms one entry of a passenger's fareComponents
 * array.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Request
{
    public class ReshopFareComponent
    {
        [JsonPropertyName("fareBasis")]
        public ReshopFareBasis? FareBasis { get; set; }
    }
}
