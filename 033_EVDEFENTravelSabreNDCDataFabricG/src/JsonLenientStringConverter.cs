/*
 * Lets System.Text.Json fill a string-typed property whose JSON holds a number or boolean, turning
 * the token into invariant-culture text; writing always emits a JSON string.
 */
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds
{
    /// <summary>
    /// Accepts JSON number / true / false tokens where a string is declared.
    /// </summary>
    public sealed class JsonLenientStringConverter : JsonConverter<string>
    {
        public override string Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            switch (reader.TokenType)
            {
                case JsonTokenType.String:
                    return reader.GetString();
                case JsonTokenType.Number:
                    // A number that fits Int64 keeps its exact integer text, for example 12
                    // becomes "12"; any other number goes through double, so 1.5 becomes "1.5".
                    return reader.TryGetInt64(out var l)
                        ? l.ToString(CultureInfo.InvariantCulture)
                        : reader.GetDouble().ToString(CultureInfo.InvariantCulture);
                case JsonTokenType.True:
                    // Lower-cased to match the JSON literals, since bool.TrueString and
                    // bool.FalseString are capitalised.
                    return bool.TrueString.ToLowerInvariant();
                case JsonTokenType.False:
                    return bool.FalseString.ToLowerInvariant();
                // JSON null and any other token kind give null.
                default:
                    return null;
            }
        }

        public override void Write(Utf8JsonWriter writer, string value, JsonSerializerOptions options)
            => writer.WriteStringValue(value);
    }
}
