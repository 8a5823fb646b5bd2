using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace EVDEFEN.SkyDesk.Services._Common
{
    /// <summary>
    /// JSON settings shared by the SkyDesk services and chat: camel-case names and enums as their
    /// names, as the SkyDesk API sends them to the client.
    /// </summary>
    public static class JsonConfig
    {
        public static JsonSerializerSettings Settings { get; } = new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver(),
            Converters = { new StringEnumConverter() }
        };
    }
}
