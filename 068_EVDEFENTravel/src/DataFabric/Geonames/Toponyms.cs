/*
 * Holds a GeoNames search response: the total number of matches and the places it returned.
 */
using System;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace EVDEFEN.Travel.DataFabric.Geonames;

[DataContract]
public class Toponyms
{
    [DataMember(Name = "totalResultsCount")]
    [JsonPropertyName("totalResultsCount")]
    public int TotalResultsCount { get; set; }

    /// <summary>
    /// A newly built object starts with an empty array, not null.
    /// </summary>
    [DataMember(Name = "geonames")]
    [JsonPropertyName("geonames")]
    public Toponym[] Items { get; set; } = Array.Empty<Toponym>();
}
