/*
 * Body of a price request, which carries only the offer id.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Request
{
    public class ReshopPriceRequestBody
    {
        [JsonPropertyName("offerId")]
        public string? OfferId { get; set; }
    }
}
