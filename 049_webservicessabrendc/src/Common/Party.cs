/*
 * Wraps a PartySender under the JSON key sender.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class Party
    {
        [JsonPropertyName("sender")]
        public PartySender Sender { get; set; }
    }
}
