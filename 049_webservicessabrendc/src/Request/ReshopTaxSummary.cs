/*
 * Tax summary that holds only the total tax amount.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Request
{
    public class ReshopTaxSummary
    {
        [JsonPropertyName("totalTaxAmount")]
        public ReshopAmount? TotalTaxAmount { get; set; }
    }
}
