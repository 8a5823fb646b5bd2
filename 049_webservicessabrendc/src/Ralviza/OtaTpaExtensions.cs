/*
 * Nests three one-property objects to produce IntelliSellTransaction, then RequestType, then Name;
 * each level written as null unless the caller builds it.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Ralviza;

public class OtaTpaExtensions
{
    [JsonPropertyName("IntelliSellTransaction")]
    public OtaIntelliSellTransaction IntelliSellTransaction { get; set; } = null!;
}

public class OtaIntelliSellTransaction
{
    [JsonPropertyName("RequestType")]
    public OtaRequestType RequestType { get; set; } = null!;
}

public class OtaRequestType
{
    [JsonPropertyName("Name")]
    public string Name { get; set; } = null!;
}
