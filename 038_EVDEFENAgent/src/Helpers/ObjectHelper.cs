/*
 * Serializes objects to indented JSON through the JsonHelper library. It uses either the library's
 * string-view settings as given, or those settings switched to camelCase property names. The same
 * camelCase settings back GetSerializer, which GetJObject uses to build a JObject.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using BelbeRix;

namespace EVDEFEN.Agent.Helpers;

public static class ObjectHelper
{
    public static string GetJson(this object @object)
    {
        return JsonHelper.ObjectToJson(@object, JsonHelper.StringViewSettings, Formatting.Indented);
    }

    public static string GetNormalizedJson(this object @object)
    {
        var jsonSettings = JsonSettings();
        return JsonHelper.ObjectToJson(@object, jsonSettings, Formatting.Indented);
    }

    public static JObject GetJObject(object @object)
    {
        var serializer = GetSerializer();
        return JObject.FromObject(@object, serializer);
    }

    public static JsonSerializer GetSerializer()
    {
        var settings = JsonHelper.GetSettings(JsonSettings(), Formatting.None);
        return JsonSerializer.Create(settings);
    }
    
    private static JsonHelperSettings JsonSettings()
    {
        var settings = JsonHelper.StringViewSettings;
        // Property names are written camelCase, so a property UserName appears as userName.
        settings.ContractResolver = new CamelCasePropertyNamesContractResolver();

        return settings;
    }
}
