/*
 * Has the same shape and JSON keys as SelectedOfferItemExchange: an item id and the ids of the
 * passengers it applies to.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Request
{
    public class SelectedOfferItemRef
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("passengerRefIds")]
        public string[]? PassengerRefIds { get; set; }
    }
}
