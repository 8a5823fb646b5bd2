using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace EVDEFEN.Travel.DataFabric.Geonames;

/// <summary>The "timezone" object of a GeoNames place.</summary>
[DataContract]
public class TimeZone1
{
    /// <summary>IANA time zone id, e.g. "Europe/Paris".</summary>
    [DataMember(Name = "timeZoneId")]
    [JsonPropertyName("timeZoneId")]
    public string Id { get; set; }
}
