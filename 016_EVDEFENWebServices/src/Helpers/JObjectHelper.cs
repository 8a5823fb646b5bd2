/*
 * Converts an object to a JObject through a serializer built from JsonHelper's default settings,
 * so those settings govern names and values.
 */
using Newtonsoft.Json.Linq;

using BelbeRix;

namespace EVDEFEN.Web.Services.Helpers;

public class JObjectHelper
{
    public static JObject FromObject(object value)
    {
        var jsonSerializerSettings = JsonHelper.GetDefaultJsonSerializerSettings();
        var jsonSerializer = Newtonsoft.Json.JsonSerializer.Create(jsonSerializerSettings);
        return JObject.FromObject(value, jsonSerializer);
    }
}
