/*
 * Holds two agency codes, both annotated nullable because either key may be absent from the JSON.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class AgencyInformationShort
    {
        [JsonPropertyName("pseudoCityCode")]
        public string? PseudoCityCode { get; set; }

        [JsonPropertyName("iataNumber")]
        public string? IataNumber { get; set; }
    }
}
