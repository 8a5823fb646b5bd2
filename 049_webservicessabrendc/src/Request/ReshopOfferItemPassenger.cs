/*
 * Per-passenger part of an offer item: a passenger reference, the priced type code, that
 * passenger's price, baggage references and fare components. Each fare component carries its fare
 * basis code.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Request
{
    public class ReshopOfferItemPassenger
    {
        [JsonPropertyName("passengerRefId")]
        public string? PassengerRefId { get; set; }

        [JsonPropertyName("pricedTypeCode")]
        public string? PricedTypeCode { get; set; }

        [JsonPropertyName("price")]
        public ReshopPrice? Price { get; set; }

        [JsonPropertyName("baggages")]
        public ReshopBaggageRef[]? Baggages { get; set; }

        [JsonPropertyName("fareComponents")]
        public ReshopFareComponent[]? FareComponents { get; set; }
    }
}
