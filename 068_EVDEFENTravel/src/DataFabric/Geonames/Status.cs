using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace EVDEFEN.Travel.DataFabric.Geonames;

/// <summary>The "status" error object GeoNames returns instead of a result.</summary>
[DataContract]
public class Status
{
    [DataMember(Name = "message")]
    [JsonPropertyName("message")]
    public string Message { get; set; }

    [DataMember(Name = "value")]
    [JsonPropertyName("value")]
    public int Value { get; set; }
}
