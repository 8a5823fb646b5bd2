/*
 * One item of an offer: its id, the priced passengers, the item price and the journeys it covers,
 * each journey pointing to segments by id.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Request
{
    public class ReshopOfferItem
    {
        [JsonPropertyName("offerItemId")]
        public string? OfferItemId { get; set; }

        [JsonPropertyName("passengers")]
        public ReshopOfferItemPassenger[]? Passengers { get; set; }

        [JsonPropertyName("price")]
        public ReshopPrice? Price { get; set; }

        [JsonPropertyName("journeys")]
        public ReshopOfferItemJourney[]? Journeys { get; set; }
    }
}
