/*
 * Wraps the countries read from the "geonames" key of a response; the array starts empty rather
 * than null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace EVDEFEN.Travel.DataFabric.Geonames;

[DataContract]
public class Countries
{
    [DataMember(Name = "geonames")]
    [JsonPropertyName("geonames")]
    public Country[] Items { get; set; } = Array.Empty<Country>();
}
