/*
 * One related order entry: its id, pnrLocator, pnrCreateDate and dividedAt, all kept as nullable
 * strings with no date parsing.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class OrderFamilyItem
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("pnrLocator")]
        public string? PnrLocator { get; set; }

        [JsonPropertyName("pnrCreateDate")]
        public string? PnrCreateDate { get; set; }

        [JsonPropertyName("dividedAt")]
        public string? DividedAt { get; set; }
    }
}
