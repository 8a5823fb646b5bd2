/*
 * Carries a carrier's code and name, both optional strings mapped from camelCase JSON keys.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class CarrierInfo
    {
        [JsonPropertyName("carrierCode")]
        public string? CarrierCode { get; set; }

        [JsonPropertyName("carrierName")]
        public string? CarrierName { get; set; }
    }
}
