/*
 * JSON model of a requested leg: departure and arrival codes, departure date and time, and cabin
 * name. Every value stays a plain string, so no date, time or code format is checked here, and
 * unset properties stay null.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Request
{
    public class ReshopNewOriginDestination
    {
        [JsonPropertyName("departureCode")]
        public string? DepartureCode { get; set; }

        [JsonPropertyName("departureDate")]
        public string? DepartureDate { get; set; }

        [JsonPropertyName("arrivalCode")]
        public string? ArrivalCode { get; set; }

        [JsonPropertyName("departureTime")]
        public string? DepartureTime { get; set; }

        [JsonPropertyName("cabinName")]
        public string? CabinName { get; set; }
    }
}
