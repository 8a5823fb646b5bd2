/*
 * Reads a string from a public static property, named at run time, on a resource type via
 * reflection. It returns null for a null argument, a missing property or a non-string property,
 * and the last two cases also log a warning.
 */
using System;
using System.Reflection;
using Serilog;

namespace BelbeRix;

public static class ResourceHelper
{
    public static string? GetResourceLookup(Type resourceType, string resourceName)
    {
        if (resourceType == null || resourceName == null) return null;

        PropertyInfo? property =
            resourceType.GetProperty(resourceName, BindingFlags.Public | BindingFlags.Static);

        if (property == null)
        {
            Log.Logger.ForContext("SourceContext", "ResourceHelper").Warning("Resource type {ResourceType} does not have property {ResourceName}", resourceType, resourceName);
            return null;
        }

        if (property.PropertyType != typeof(string))
        {
            Log.Logger.ForContext("SourceContext", "ResourceHelper").Warning("Type of resource property {ResourceName} is not string", resourceName);
            return null;
        }

        // The null target works because only static properties are looked up.
        return property.GetValue(null, null) as string;
    }
}
