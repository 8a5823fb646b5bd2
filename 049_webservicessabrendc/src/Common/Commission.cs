/*
 * Holds one commission entry parsed from JSON. It may give an amount, a percentage or both, and it
 * lists related passenger identifiers as plain strings.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class Commission
    {
        [JsonPropertyName("code")]
        public string? Code { get; set; }

        [JsonPropertyName("amount")]
        public AmountCurrency? Amount { get; set; }

        [JsonPropertyName("percentage")]
        public decimal? Percentage { get; set; }

        [JsonPropertyName("descriptions")]
        public string[]? Descriptions { get; set; }

        [JsonPropertyName("passengerRefIds")]
        public string[]? PassengerRefIds { get; set; }
    }
}
