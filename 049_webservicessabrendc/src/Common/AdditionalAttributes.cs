/*
 * Holds two code strings bound by System.Text.Json to camelCase keys, and Passenger nests it under
 * additionalAttributes.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class AdditionalAttributes
    {
        [JsonPropertyName("municipalityCode")]
        public string MunicipalityCode { get; set; }

        [JsonPropertyName("communityCode")]
        public string CommunityCode { get; set; }
    }
}
