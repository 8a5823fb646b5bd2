/*
 * Carries a payment card as nullable strings under camelCase JSON names, plus a nested array of
 * FulfillAuthentication entries; by default System.Text.Json writes null members as JSON null
 * rather than omitting them.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.BookingManagement
{
    public class FulfillFormOfPayment
    {
        [JsonPropertyName("type")]
        public string? Type { get; set; }

        [JsonPropertyName("cardTypeCode")]
        public string? CardTypeCode { get; set; }

        [JsonPropertyName("cardNumber")]
        public string? CardNumber { get; set; }

        /// <summary>
        /// CardSecurityCode and ExpiryDate stay plain strings, so no format or range check happens
        /// on deserialization.
        /// </summary>
        [JsonPropertyName("cardSecurityCode")]
        public string? CardSecurityCode { get; set; }

        [JsonPropertyName("expiryDate")]
        public string? ExpiryDate { get; set; }

        [JsonPropertyName("authentications")]
        public FulfillAuthentication[]? Authentications { get; set; }
    }
}
