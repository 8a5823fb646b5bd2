namespace EVDEFEN.Travel.DataFabric.Geonames
{
    using global::System.Runtime.Serialization;
    using global::System.Text.Json.Serialization;

    /// <summary>
    /// Provides source-generated JSON metadata for the geographic lookup service types.
    /// </summary>
    [DataContract]
    [JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
    [JsonSerializable(typeof(Toponyms))]
    [JsonSerializable(typeof(Countries))]
    [JsonSerializable(typeof(TimeZone1))]
    [JsonSerializable(typeof(Status))]
    [JsonSerializable(typeof(Toponym))]
    [JsonSerializable(typeof(AlternateName))]
    public partial class GeonamesJsonContext : JsonSerializerContext
    {
    }
}
