using System.Reflection;
using System.Text.Json;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Serialization.Json;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.KiotaFix;

/// <summary>
/// Reads a generated model from JSON text with the given serializer options, through the model's
/// own CreateFromDiscriminatorValue, as the request adapter would.
/// </summary>
public static class JsonDeserializer
{
    public static T? Deserialize<T>(string json, JsonSerializerOptions options) where T : IParsable
    {
        ArgumentNullException.ThrowIfNull(json);
        var factoryMethod = typeof(T).GetMethod("CreateFromDiscriminatorValue", BindingFlags.Public | BindingFlags.Static,
            [typeof(IParseNode)]) ?? throw new InvalidOperationException($"{typeof(T).Name} has no CreateFromDiscriminatorValue");
        using var document = JsonDocument.Parse(json);
        var node = new JsonParseNode(document.RootElement.Clone(), options.TypeInfoResolver as KiotaJsonSerializationContext ?? new KiotaJsonSerializationContext(options));
        return node.GetObjectValue(n => (T)factoryMethod.Invoke(null, [n])!);
    }
}
