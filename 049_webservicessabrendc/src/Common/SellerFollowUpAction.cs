/*
 * Wraps the array of action code strings under actionCodes.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class SellerFollowUpAction
    {
        [JsonPropertyName("actionCodes")]
        public string[]? ActionCodes { get; set; }
    }
}
