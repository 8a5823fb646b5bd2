/*
 * Exposes a ContinentEnum value as a geo object: its Id is the enum member's name, and both JSON
 * serializers write GeoTypeName under the key TypeName with the fixed value "Continent".
 */
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric
{
    public class Continent : IGeoObject
    {
        [Newtonsoft.Json.JsonConstructor]
        public Continent(ContinentEnum continentType)
        {
            ContinentType = continentType;
        }

        public ContinentEnum ContinentType { get; set; }
        
        public string Id => ContinentType.ToString();

        [JsonPropertyName("TypeName")]
        [JsonProperty(PropertyName = "TypeName")]
        public string GeoTypeName => nameof(Continent);
    }
}
