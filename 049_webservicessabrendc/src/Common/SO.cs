/*
 * Origin-destination pieces for a request. Locations and cabin are each wrapped in an object, so
 * the JSON carries {"locationCode": ...} and {"code": ...} rather than bare strings, and any
 * missing part stays null.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common;

public class OriginDest
{
    [JsonPropertyName("id")]
    public string? Id { get; set; }

    [JsonPropertyName("origin")]
    public ShoppingLocation? Origin { get; set; }

    [JsonPropertyName("destination")]
    public ShoppingLocation? Destination { get; set; }

    [JsonPropertyName("departure")]
    public ShoppingDate? Departure { get; set; }

    [JsonPropertyName("cabin")]
    public Cabin? Cabin { get; set; }
}

public class ShoppingLocation
{
    [JsonPropertyName("locationCode")]
    public string? LocationCode { get; set; }
}

public class Cabin
{
    [JsonPropertyName("code")]
    public string? Code { get; set; }
}
