using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Request
{
    /// <summary>
    /// The amount is kept as the JSON text; readers parse it.
    /// </summary>
    public class ReshopAmount
    {
        [JsonPropertyName("amount")]
        public string? Amount { get; set; }

        [JsonPropertyName("currencyCode")]
        public string? CurrencyCode { get; set; }
    }
}
