/*
 * A remark with id, text and type strings, and Passenger holds an array of these.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class Remark
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }

        [JsonPropertyName("text")]
        public string Text { get; set; }

        [JsonPropertyName("type")]
        public string Type { get; set; }
    }
}
