/*
 * Groups four nullable arrays, for segments, passengers, price classes and baggages, into one JSON
 * object. Each array stays null when its key is missing, so callers check for null before
 * iterating.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Request
{
    public class ReshopDataList
    {
        [JsonPropertyName("segments")]
        public ReshopSegment[]? Segments { get; set; }

        [JsonPropertyName("passengers")]
        public ReshopPassengerInfo[]? Passengers { get; set; }

        [JsonPropertyName("priceClasses")]
        public ReshopPriceClass[]? PriceClasses { get; set; }

        [JsonPropertyName("baggages")]
        public ReshopBaggage[]? Baggages { get; set; }
    }
}
