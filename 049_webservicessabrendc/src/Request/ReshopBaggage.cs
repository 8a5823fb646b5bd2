/*
 * Describes a baggage entry by ID and type code, each a nullable string under a camelCase key.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Request
{
    public class ReshopBaggage
    {
        [JsonPropertyName("baggageId")]
        public string? BaggageId { get; set; }

        [JsonPropertyName("typeCode")]
        public string? TypeCode { get; set; }

        /// <summary>
        /// Declared as int?, so an absent or null allowance stays null instead of becoming 0.
        /// </summary>
        [JsonPropertyName("allowanceQuantity")]
        public int? AllowanceQuantity { get; set; }
    }
}
