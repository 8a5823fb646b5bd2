/*
 * Extension methods that insert or replace a string property on a JSON object and remove a
 * property when present.
 */
using Newtonsoft.Json.Linq;

namespace EVDEFEN.Agent.Extensions;

public static class JObjectExtensions
{
    /// <summary>
    /// New properties go to the front of the object; an existing one keeps its place and only its
    /// value changes.
    /// </summary>
    public static void AddFirstOrUpdate(this JObject jObject, string propertyName, string value)
    {
        if (!jObject.ContainsKey(propertyName))
            jObject.AddFirst(new JProperty(propertyName, value));
        else
            jObject[propertyName] = value;
    }
    
    public static void RemoveIfExists(this JObject jObject, string propertyName)
    {
        // An absent property is ignored rather than raising an error.
        jObject.Property(propertyName)?.Remove();
    }
}
