/*
 * Carries one baggage reference id that System.Text.Json maps to the JSON key "baggageRefId".
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Request
{
    public class ReshopBaggageRef
    {
        /// <summary>
        /// Stays null when the JSON has no such key.
        /// </summary>
        [JsonPropertyName("baggageRefId")]
        public string? BaggageRefId { get; set; }
    }
}
