/*
 * Describes an offer from JSON as an Offer holding OfferItem entries. Each item points to
 * passengers, segments, a price class and baggage allowances by identifier only. OfferPaxRef,
 * OfferSegmentRef and PriceClassRef each wrap a single id string, so lookups against the actual
 * passenger or segment data happen outside these classes.
 */
using System.Text.Json.Serialization;
using webservices.sabre.ndc.Common;

namespace webservices.sabre.ndc.Common
{
    public class Offer
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("owner")]
        public string? Owner { get; set; }

        [JsonPropertyName("offerItems")]
        public OfferItem[]? OfferItems { get; set; }

        /// <summary>
        /// The expiry is kept as a raw string, and no date parsing or validation happens during
        /// deserialization.
        /// </summary>
        [JsonPropertyName("validUntil")]
        public string? ValidUntil { get; set; }

        [JsonPropertyName("pricedOffer")]
        public bool? PricedOffer { get; set; }

        [JsonPropertyName("segments")]
        public OfferSegmentRef[]? Segments { get; set; }
    }

    public class OfferItem
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("passengers")]
        public OfferPaxRef[]? Passengers { get; set; }

        [JsonPropertyName("segments")]
        public OfferSegmentRef[]? Segments { get; set; }

        [JsonPropertyName("price")]
        public Price? Price { get; set; }

        [JsonPropertyName("priceClass")]
        public PriceClassRef? PriceClass { get; set; }

        /// <summary>
        /// Unlike the segment and passenger links, baggage links are bare strings rather than
        /// wrapper objects.
        /// </summary>
        [JsonPropertyName("baggageAllowanceRefIds")]
        public string[]? BaggageAllowanceRefIds { get; set; }
    }

    public class OfferPaxRef
    {
        [JsonPropertyName("passengerRefId")]
        public string? PassengerRefId { get; set; }
    }

    public class OfferSegmentRef
    {
        [JsonPropertyName("segmentRefId")]
        public string? SegmentRefId { get; set; }
    }

    public class PriceClassRef
    {
        [JsonPropertyName("priceClassRefId")]
        public string? PriceClassRefId { get; set; }
    }
}
