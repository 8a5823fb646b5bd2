/*
 * Holds one alternate name of a place with its language code, read from JSON or data-contract
 * payloads under the keys "name" and "lang".
 */
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.Serialization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace EVDEFEN.Travel.DataFabric.Geonames;

[DataContract]
public class AlternateName
{
    [DataMember(Name = "name")]
    [JsonPropertyName("name")]
    public string Name
    {
        get;
        set;
    }

    [DataMember(Name = "lang")]
    [JsonPropertyName("lang")]
    public string Language
    {
        get;
        set;
    }

    public override string ToString()
    {
        // Builds language, colon, name with invariant culture, e.g. Language "de" and Name "Wien"
        // give "de:Wien"; a null part prints as empty.
        return string.Format(CultureInfo.InvariantCulture, "{0}:{1}", (string)Language, (string)Name);
    }
}
