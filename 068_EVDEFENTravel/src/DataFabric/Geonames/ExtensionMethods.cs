/*
 * Internal helpers that read an enum value's EnumMember attribute, reset an object's properties to
 * their declared default values, and turn blank strings into null.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace EVDEFEN.Travel.DataFabric.Geonames;

internal static class ExtensionMethods
{
    internal static EnumMemberAttribute GetEnumMemberAttribute(this Enum value)
    {
        var type = value.GetType();
        // Finds the enum field whose name matches the value; only the first EnumMember attribute
        // is returned, and null when none is declared.
        var memInfo = type.GetField(value.ToString());
        if (memInfo.GetCustomAttributes(typeof(EnumMemberAttribute), false) is EnumMemberAttribute[] attributes && attributes.Length != 0)
        {
            return attributes[0];
        }
        return null;
    }

    internal static void ApplyDefaultValues(this object value)
    {
        foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(value))
        {
            // Only properties carrying DefaultValueAttribute are set; all others keep their
            // current values.
            if (property.Attributes[typeof(DefaultValueAttribute)] is DefaultValueAttribute attribute)
            {
                property.SetValue(value, attribute.Value);
            }
        }
    }

    internal static string ToNullIfEmptyOrWhiteSpace(this string mayBeEmptyOrWhiteSpace)
    {
        // Whitespace-only input such as "  " also maps to null, like empty input.
        return string.IsNullOrWhiteSpace(mayBeEmptyOrWhiteSpace) ? null : mayBeEmptyOrWhiteSpace;
    }
}
