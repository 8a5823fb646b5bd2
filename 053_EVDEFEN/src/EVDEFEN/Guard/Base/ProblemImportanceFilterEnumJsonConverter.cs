/*
 * Serializes ProblemImportanceFilterEnum as its ushort number and reads it back from a null token,
 * a numeric or name string, or an integer token. Any other token, or a string matching neither
 * form, raises JsonSerializationException.
 */
using Newtonsoft.Json;
using System;

namespace EVDEFEN.Guard.Base;

public class ProblemImportanceFilterEnumJsonConverter : JsonConverter<ProblemImportanceFilterEnum>
{
    public override void WriteJson(JsonWriter writer, ProblemImportanceFilterEnum value, JsonSerializer serializer)
    {
        writer.WriteValue((ushort)value);
    }

    public override ProblemImportanceFilterEnum ReadJson(JsonReader reader, Type objectType, ProblemImportanceFilterEnum existingValue, bool hasExistingValue, JsonSerializer serializer)
    {
        // A JSON null maps to None instead of failing.
        if (reader.TokenType == JsonToken.Null) return ProblemImportanceFilterEnum.None;

        try
        {
            if (reader.TokenType == JsonToken.String)
            {
                string? stringValue = reader.Value?.ToString();
                if (string.IsNullOrEmpty(stringValue))
                {
                    return ProblemImportanceFilterEnum.None;
                }

                // Numeric strings are tried first, so "3" becomes value 3 even when no member has
                // that value.
                if (ushort.TryParse(stringValue, out var value))
                {
                    return (ProblemImportanceFilterEnum)value;
                }

                // Names match ignoring case, so "critical" and "Critical" both parse if such a
                // member exists.
                if (Enum.TryParse(stringValue, true, out ProblemImportanceFilterEnum enumValue)) return enumValue;

                throw new JsonSerializationException($"Error converting value {stringValue} to {nameof(ProblemImportanceFilterEnum)}.");
            }

            if (reader.TokenType == JsonToken.Integer)
            {
                if (reader.Value == null) return ProblemImportanceFilterEnum.None;
                // Json.NET boxes integer tokens as long, so the value is unboxed to long before
                // narrowing to ushort; a BigInteger value fails this cast and is rewrapped below.
                return (ProblemImportanceFilterEnum)(ushort)(long)reader.Value;
            }
        }
        catch (Exception ex)
        {
            // This also catches the exception thrown for an unparsable string and wraps it once
            // more.
            throw new JsonSerializationException($"Error converting value {reader.Value} to {nameof(ProblemImportanceFilterEnum)}.", ex);
        }

        // Reached for any other token type, such as Float or StartObject.
        throw new JsonSerializationException($"Unexpected token {reader.TokenType} when parsing {nameof(ProblemImportanceFilterEnum)}.");
    }
}
