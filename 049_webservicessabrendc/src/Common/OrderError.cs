/*
 * Binds the JSON code and message keys to nullable strings; a missing key leaves its property
 * null.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class OrderError
    {
        [JsonPropertyName("code")]
        public string? Code { get; set; }

        [JsonPropertyName("message")]
        public string? Message { get; set; }
    }
}
