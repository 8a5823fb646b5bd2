/*
 * Serializes MonthFlagsEnum for Json.NET as its name, with NoSelection written as null, and reads
 * strings back by enum name, turning anything unparsable or non-string into NoSelection.
 */
using Newtonsoft.Json;

namespace EVDEFEN.Processor.Conditions
{
    public class MonthFlagsEnumConverter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value is MonthFlagsEnum)
            {
                var val = (MonthFlagsEnum)value;
                if (val == MonthFlagsEnum.NoSelection)
                    writer.WriteNull();
                else
                    writer.WriteValue(val.ToString());
            }
			writer.Flush();
		}

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var result = MonthFlagsEnum.NoSelection;
            // Enum.TryParse also accepts comma-separated names and numeric text, so "Jan, Feb"
            // reads back as both values combined.
            if (reader.TokenType == JsonToken.String && ! Enum.TryParse(reader.Value?.ToString(), out result))
                result = MonthFlagsEnum.NoSelection;
            return result;
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(MonthFlagsEnum);
        }
    }
}
