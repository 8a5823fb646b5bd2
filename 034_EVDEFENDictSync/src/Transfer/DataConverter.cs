using System;
using System.Globalization;
using System.Reflection;
using Newtonsoft.Json;

namespace EVDEFEN.DictSync.Transfer;

/// <summary>
/// Turns values in transport (string) form back into the type of the property that receives them.
/// Simple values are written in invariant culture, dates in round-trip form; anything else travels
/// as JSON.
/// </summary>
public static class DataConverter
{
    public static object? FromTransportString(string value, PropertyInfo property)
    {
        return FromTransportString(value, property.PropertyType);
    }

    public static object? FromTransportString(string? value, Type type)
    {
        if (value == null)
            return null;

        var underlying = Nullable.GetUnderlyingType(type);
        if (underlying != null)
        {
            // An empty text for a nullable value type means "no value".
            if (value.Length == 0)
                return null;
            type = underlying;
        }

        if (type == typeof(string))
            return value;
        if (type.IsEnum)
            return Enum.Parse(type, value, true);
        if (type == typeof(char))
            return value.Length > 0 ? value[0] : default(char);
        if (type == typeof(bool))
            return bool.Parse(value);
        if (type == typeof(DateTime))
            return DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
        if (type == typeof(DateTimeOffset))
            return DateTimeOffset.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
        if (type == typeof(DateOnly))
            return DateOnly.Parse(value, CultureInfo.InvariantCulture);
        if (type == typeof(TimeSpan))
            return TimeSpan.Parse(value, CultureInfo.InvariantCulture);
        if (type == typeof(Guid))
            return Guid.Parse(value);
        if (type.IsPrimitive || type == typeof(decimal))
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);

        return JsonConvert.DeserializeObject(value, type);
    }

    // The text a value travels as; FromTransportString reads it back.
    public static string? ToTransportString(this object? value)
    {
        return value switch
        {
            null => null,
            string text => text,
            Enum e => e.ToString(),
            DateTime date => date.ToString("o", CultureInfo.InvariantCulture),
            DateTimeOffset date => date.ToString("o", CultureInfo.InvariantCulture),
            DateOnly date => date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
            TimeSpan time => time.ToString("c", CultureInfo.InvariantCulture),
            char or bool or Guid => value.ToString(),
            IConvertible convertible when value.GetType().IsPrimitive || value is decimal => convertible.ToString(CultureInfo.InvariantCulture),
            _ => JsonConvert.SerializeObject(value),
        };
    }
}
