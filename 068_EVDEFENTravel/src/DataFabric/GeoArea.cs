/*
 * Represents a numbered area whose Id and fixed type name come from its number, with the type name
 * written as TypeName by both JSON serializers.
 */
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric;

public class GeoArea : IGeoObject
{
    [Newtonsoft.Json.JsonConstructor]
    public GeoArea(int areaNumber)
    {
        AreaNumber = areaNumber;
    }
        
    public int AreaNumber { get; set; }

    /// <summary>
    /// Computed on each read, so changing AreaNumber changes the Id: an AreaNumber of 7 gives
    /// "AREA7".
    /// </summary>
    public string Id => $"AREA{AreaNumber}";
        
    [JsonPropertyName("TypeName")]
    [Newtonsoft.Json.JsonProperty(PropertyName = "TypeName")]
    public string GeoTypeName => "GeoArea";
}
