/*
 * Pairs a warning text with an owner string, and OrderItem carries an array of these.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class FeeWarning
    {
        [JsonPropertyName("text")]
        public string Text { get; set; }

        [JsonPropertyName("owner")]
        public string Owner { get; set; }
    }
}
