/*
 * Pairs an offer ID with a SeatPassengerOffer array; those entries declare no members, so each
 * serializes as {}.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Offers
{
    public class GetSeatsByNdcOfferIdRequest
    {
        [JsonPropertyName("offerId")]
        public string? OfferId { get; set; }

        [JsonPropertyName("passengers")]
        public SeatPassengerOffer[]? Passengers { get; set; }
    }
}
