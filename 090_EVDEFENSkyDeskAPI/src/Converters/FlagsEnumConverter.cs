/*
 * Newtonsoft converter that writes enums marked with the Flags attribute as their ToString text,
 * and leaves every other enum to StringEnumConverter.
 */
using System;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EVDEFEN.SkyDesk.API.Converters
{
    /// <summary>
    /// JSON converter for flags enums that serializes them as comma-separated string values.
    /// </summary>
    public class FlagsEnumConverter : StringEnumConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            var enumType = value.GetType();
            if (enumType.GetCustomAttribute<FlagsAttribute>() != null)
            {
                // Enum.ToString joins the names of set flags with a comma and a space, so Read |
                // Write gives "Read, Write"; bits with no name come out as a number.
                var stringValue = value.ToString();
                writer.WriteValue(stringValue);
            }
            else
            {
                base.WriteJson(writer, value, serializer);
            }
        }
    }
}
