using System;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace EVDEFEN.Travel.DataFabric.Geonames;

/// <summary>
/// One GeoNames place ("geoname" item of the GeoNames JSON services). GeoNames sends
/// lat/lng as strings, so numbers are also read from strings.
/// </summary>
[DataContract]
public class Toponym
{
    [DataMember(Name = "toponymName")]
    [JsonPropertyName("toponymName")]
    public string ToponymName { get; set; }

    [DataMember(Name = "countryCode")]
    [JsonPropertyName("countryCode")]
    public string CountryCode { get; set; }

    /// <summary>First-level administrative division code (the state for US places).</summary>
    [DataMember(Name = "adminCode1")]
    [JsonPropertyName("adminCode1")]
    public string Admin1Code { get; set; }

    /// <summary>Feature class, e.g. "P" (populated place) or "S" (spot, building).</summary>
    [DataMember(Name = "fcl")]
    [JsonPropertyName("fcl")]
    public string FeatureClassCode { get; set; }

    /// <summary>Feature code, e.g. "AIRP", "RSTN", "BUSTN".</summary>
    [DataMember(Name = "fcode")]
    [JsonPropertyName("fcode")]
    public string FeatureCode { get; set; }

    [DataMember(Name = "lat")]
    [JsonPropertyName("lat")]
    [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
    public double Latitude { get; set; }

    [DataMember(Name = "lng")]
    [JsonPropertyName("lng")]
    [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
    public double Longitude { get; set; }

    [DataMember(Name = "elevation")]
    [JsonPropertyName("elevation")]
    [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
    public int? Elevation { get; set; }

    [DataMember(Name = "timezone")]
    [JsonPropertyName("timezone")]
    public TimeZone1 TimeZone { get; set; }

    [DataMember(Name = "alternateNames")]
    [JsonPropertyName("alternateNames")]
    public AlternateName[] AlternateNames { get; set; }
}
