using Newtonsoft.Json;

namespace EVDEFEN.Processor.Conditions
{
    /// <summary>
    /// Stores day-of-week values in JSON as their enum name (combined flags as "Monday, Friday"),
    /// with no selection stored as null.
    /// </summary>
    public class DayOfWeekFlagsEnumConverter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value is DayOfWeekFlagsEnum)
            {
                var val = (DayOfWeekFlagsEnum)value;
                if (val == DayOfWeekFlagsEnum.NoSelection)
                    writer.WriteNull();
                else
                    writer.WriteValue(val.ToString());
            }
            writer.Flush();
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var result = DayOfWeekFlagsEnum.NoSelection;
            // Names (also comma-separated flag lists) and numbers are read; anything else reads
            // back as no selection.
            if (reader.TokenType == JsonToken.String && !Enum.TryParse(reader.Value?.ToString(), out result))
                result = DayOfWeekFlagsEnum.NoSelection;
            else if (reader.TokenType == JsonToken.Integer)
                result = (DayOfWeekFlagsEnum)Convert.ToByte(reader.Value);
            return result;
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(DayOfWeekFlagsEnum);
        }
    }
}
