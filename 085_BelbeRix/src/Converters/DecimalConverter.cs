using System;
using System.Globalization;
using Newtonsoft.Json;

namespace BelbeRix.Converters
{
	/// <summary>
	/// Reads decimal and decimal? from JSON numbers or numeric strings (invariant culture; an empty
	/// string is null, or 0 for a non-nullable decimal) and writes them as JSON numbers.
	/// </summary>
	public class DecimalConverter : JsonConverter
	{
		public override bool CanConvert(Type objectType) => objectType == typeof(decimal) || objectType == typeof(decimal?);

		public override object? ReadJson(JsonReader reader, Type objectType, object? existingValue, JsonSerializer serializer)
		{
			var nullable = objectType == typeof(decimal?);
			switch (reader.TokenType)
			{
				case JsonToken.Null:
				case JsonToken.Undefined:
					return nullable ? null : 0m;
				case JsonToken.Integer:
				case JsonToken.Float:
					return Convert.ToDecimal(reader.Value, CultureInfo.InvariantCulture);
				case JsonToken.String:
					var s = ((string?)reader.Value)?.Trim();
					if (string.IsNullOrEmpty(s)) return nullable ? null : 0m;
					return decimal.Parse(s, NumberStyles.Number | NumberStyles.AllowExponent, CultureInfo.InvariantCulture);
				default:
					throw new JsonSerializationException($"Unexpected token {reader.TokenType} when parsing decimal.");
			}
		}

		public override void WriteJson(JsonWriter writer, object? value, JsonSerializer serializer)
		{
			if (value == null) writer.WriteNull();
			else writer.WriteValue((decimal)value);
		}
	}
}
