/*
 * One service on an order item, tied to a passenger and a segment by ref ids, and possibly
 * carrying a SelectedSeat. OrderItem holds an array of these.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class Service
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("externalId")]
        public string? ExternalId { get; set; }

        [JsonPropertyName("statusCode")]
        public string? StatusCode { get; set; }

        [JsonPropertyName("passengerRefId")]
        public string? PassengerRefId { get; set; }

        [JsonPropertyName("segmentRefId")]
        public string? SegmentRefId { get; set; }

        [JsonPropertyName("serviceDefinitionRefId")]
        public string? ServiceDefinitionRefId { get; set; }

        /// <summary>
        /// This is an int?, so a missing key gives null rather than 0.
        /// </summary>
        [JsonPropertyName("pnrSegmentNumber")]
        public int? PnrSegmentNumber { get; set; }

        [JsonPropertyName("selectedSeat")]
        public SelectedSeat? SelectedSeat { get; set; }

        [JsonPropertyName("externalOrderItemId")]
        public string? ExternalOrderItemId { get; set; }

        /// <summary>
        /// Because this is a nullable bool, a missing key reads as null, not false. It is bound
        /// independently of the isClosed flag on OrderItem.
        /// </summary>
        [JsonPropertyName("isClosed")]
        public bool? IsClosed { get; set; }
    }
}
