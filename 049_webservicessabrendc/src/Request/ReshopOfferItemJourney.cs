/*
 * A journey inside an offer item, pointing by id to a price class and to segments.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Request
{
    public class ReshopOfferItemJourney
    {
        [JsonPropertyName("priceClassRefId")]
        public string? PriceClassRefId { get; set; }

        [JsonPropertyName("segmentRefIds")]
        public string[]? SegmentRefIds { get; set; }
    }
}
