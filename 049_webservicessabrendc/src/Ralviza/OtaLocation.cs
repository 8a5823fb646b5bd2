/*
 * Wraps one LocationCode string under that exact key.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Ralviza;

public class OtaLocation
{
    [JsonPropertyName("LocationCode")]
    public string? LocationCode { get; set; }
}
