/*
 * Pairs a carrier code with a flight number, both nullable strings under camelCase keys.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Request
{
    public class ReshopAirline
    {
        [JsonPropertyName("code")]
        public string? Code { get; set; }

        [JsonPropertyName("flightNumber")]
        public string? FlightNumber { get; set; }
    }
}
