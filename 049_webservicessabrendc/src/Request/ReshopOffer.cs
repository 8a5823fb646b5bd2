/*
 * JSON model of one offer in a reshop response: its id, owner, expiration, sellability, offer
 * items and total price. The expiration stays an unparsed string, and IsSellable is nullable, so
 * an absent flag reads as null rather than false.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Request
{
    public class ReshopOffer
    {
        [JsonPropertyName("offerId")]
        public string? OfferId { get; set; }

        [JsonPropertyName("offerExpirationDateTime")]
        public string? OfferExpirationDateTime { get; set; }

        [JsonPropertyName("ownerCode")]
        public string? OwnerCode { get; set; }

        [JsonPropertyName("isSellable")]
        public bool? IsSellable { get; set; }

        [JsonPropertyName("offerItems")]
        public ReshopOfferItem[]? OfferItems { get; set; }

        [JsonPropertyName("totalPrice")]
        public ReshopPrice? TotalPrice { get; set; }
    }
}
