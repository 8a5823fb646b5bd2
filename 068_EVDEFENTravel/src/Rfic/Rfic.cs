/*
 * Immutable value holding an RFIC identifier, its display name and the optional service type it
 * maps to; the JSON constructor lets serializers build it directly.
 */
using EVDEFEN.DictSync.Dictionary.RFIC;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Rfic;

public class Rfic
{
    [System.Text.Json.Serialization.JsonConstructor]
    [Newtonsoft.Json.JsonConstructor]
    public Rfic(string id, string name, OptionalServiceTypeEnum optionalServiceType)
    {
        Id = id;
        Name = name;
        OptionalServiceType = optionalServiceType;
    }

    public string Id { get; }

    public string Name { get; }

    public OptionalServiceTypeEnum OptionalServiceType { get; }
}
