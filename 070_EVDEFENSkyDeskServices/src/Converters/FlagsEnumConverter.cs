using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EVDEFEN.SkyDesk.Services.Converters;

/// <summary>
/// StringEnumConverter, который записывает значения [Flags] перечислений
/// как единую строку через запятую (например, "Chat, Mail") вместо массива строк,
/// чтобы соответствовать валидации enum-формата на стороне клиента.
/// </summary>
public class FlagsEnumConverter : StringEnumConverter
{
    /// <summary>
    /// Non-flags enums fall back to the standard string conversion.
    /// </summary>
    public override void WriteJson(JsonWriter writer, object? value, JsonSerializer serializer)
    {
        if (value == null)
        {
            writer.WriteNull();
            return;
        }

        var type = value.GetType();
        if (Attribute.GetCustomAttribute(type, typeof(FlagsAttribute)) != null)
        {
            // Written as one comma-joined string such as "Chat, Mail". A value with no named flag
            // combination comes out as its number in text form.
            var raw = value.ToString()!; // Enum.ToString() для флагов даёт "Chat, Mail" (с пробелом)
            writer.WriteValue(raw);
        }
        else
        {
            base.WriteJson(writer, value, serializer);
        }
    }
}
