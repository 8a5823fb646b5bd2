/*
 * JSON model of a flight segment: its id, departure and arrival endpoints, marketing airline and
 * dated operating legs. Both endpoints use ReshopSegmentEndpoint, whose only time field is keyed
 * "departureDateTime" for either end.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Request
{
    public class ReshopSegment
    {
        [JsonPropertyName("segmentId")]
        public string? SegmentId { get; set; }

        [JsonPropertyName("departure")]
        public ReshopSegmentEndpoint? Departure { get; set; }

        [JsonPropertyName("arrival")]
        public ReshopSegmentEndpoint? Arrival { get; set; }

        [JsonPropertyName("marketingAirline")]
        public ReshopAirline? MarketingAirline { get; set; }

        [JsonPropertyName("datedOperatingLegs")]
        public ReshopDatedOperatingLeg[]? DatedOperatingLegs { get; set; }
    }
}
