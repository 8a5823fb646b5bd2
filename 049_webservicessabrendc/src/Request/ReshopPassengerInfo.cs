/*
 * JSON model that pairs a passenger id with a passenger type code, both kept as plain strings.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Request
{
    public class ReshopPassengerInfo
    {
        [JsonPropertyName("passengerId")]
        public string? PassengerId { get; set; }

        [JsonPropertyName("typeCode")]
        public string? TypeCode { get; set; }
    }
}
