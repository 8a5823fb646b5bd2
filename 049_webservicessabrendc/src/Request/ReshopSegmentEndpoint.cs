/*
 * One end of a segment: an airport code and a date-time kept as an unparsed string.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Request
{
    public class ReshopSegmentEndpoint
    {
        [JsonPropertyName("airportCode")]
        public string? AirportCode { get; set; }

        [JsonPropertyName("departureDateTime")]
        public string? DepartureDateTime { get; set; }
    }
}
