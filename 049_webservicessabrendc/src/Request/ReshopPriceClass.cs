/*
 * Price class entry holding an id and a brand code, both kept as plain strings.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Request
{
    public class ReshopPriceClass
    {
        [JsonPropertyName("priceClassId")]
        public string? PriceClassId { get; set; }

        [JsonPropertyName("brandCode")]
        public string? BrandCode { get; set; }
    }
}
