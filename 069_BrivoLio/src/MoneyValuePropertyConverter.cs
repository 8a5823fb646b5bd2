/*
 * Newtonsoft.Json converter that writes MoneyValue objects as formatted money strings and refuses
 * to read them. The money style is fixed when the converter is built and defaults to Thousands.
 */
using Newtonsoft.Json;
using System;

namespace BrivoLio
{
    public class MoneyValuePropertyConverter : JsonConverter
    {
        private readonly MoneyStyles _moneyStyles;
     
        public MoneyValuePropertyConverter(MoneyStyles moneyStyles = MoneyStyles.Thousands) =>   _moneyStyles = moneyStyles;

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(MoneyValue);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Reading always throws, so this converter can only be used for serialization.
            throw new NotSupportedException();
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            MoneyValue moneyValue = value as MoneyValue;
            // A null value, or one equal to MoneyValue.Empty, becomes JSON null rather than a
            // string.
            if (moneyValue==null || moneyValue==MoneyValue.Empty)
            {
                writer.WriteNull();
            }
            else
            {
                writer.WriteValue(moneyValue.ToMoneyString(_moneyStyles, 0, null));
            }
            
            writer.Flush();
        }
    }
}
