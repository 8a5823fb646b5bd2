/*
 * Holds one departure date-time string plus origin and destination locations, and all three are
 * written as null if left unset.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Ralviza;

public class OtaOriginDestinationInformation
{
    [JsonPropertyName("DepartureDateTime")]
    public string DepartureDateTime { get; set; } = null!;

    [JsonPropertyName("OriginLocation")]
    public OtaLocation OriginLocation { get; set; } = null!;

    [JsonPropertyName("DestinationLocation")]
    public OtaLocation DestinationLocation { get; set; } = null!;
}
