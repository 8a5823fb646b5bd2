/*
 * Defines the JSON body of an air shopping request: origin-destination pairs, passengers, cabins,
 * currency and party, each under the camelCase key its JsonPropertyName gives.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using webservices.sabre.ndc.Common;

namespace webservices.sabre.ndc.Request
{
    public class AirShoppingRequest
    {
        [JsonPropertyName("originDest")]
        public OriginDest[] OriginDest { get; set; }

        [JsonPropertyName("pax")]
        public ShoppingPax[] Pax { get; set; }

        [JsonPropertyName("cabin")]
        public Cabin[] Cabin { get; set; }

        /// <summary>
        /// Plain string with no format check here, so whatever is set is sent as is.
        /// </summary>
        [JsonPropertyName("currencyCode")]
        public string CurrencyCode { get; set; }

        [JsonPropertyName("party")]
        public Party Party { get; set; }
    }
}
