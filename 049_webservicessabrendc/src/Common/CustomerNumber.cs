/*
 * Wraps one number value, kept as a string, under the JSON key number.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class CustomerNumber
    {
        [JsonPropertyName("number")]
        public string Number { get; set; }
    }
}
