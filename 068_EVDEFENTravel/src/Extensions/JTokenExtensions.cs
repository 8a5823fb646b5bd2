using Newtonsoft.Json.Linq;

namespace EVDEFEN.Travel.Extensions;

public static class JTokenExtensions
{
    /// <summary>
    /// Value of the named property converted to T; the default when the token is not an object,
    /// the property is absent or holds null.
    /// </summary>
    public static T GetPropertyValue<T>(this JToken? token, string propertyName, T defaultValue)
    {
        if (token is not JObject obj)
            return defaultValue;
        var value = obj[propertyName];
        if (value == null || value.Type == JTokenType.Null || value.Type == JTokenType.Undefined)
            return defaultValue;
        return value.ToObject<T>()!;
    }
}
