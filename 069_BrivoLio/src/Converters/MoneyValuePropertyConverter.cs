/*
 * Serializes MoneyValue objects to JSON as formatted money strings, using the MoneyStyles and
 * culture fixed when the converter is constructed. The converter only writes: reading throws.
 */
using System;
using Newtonsoft.Json;
using System.Globalization;

namespace BrivoLio.Converters
{
	public class MoneyValuePropertyConverter : JsonConverter
	{
		private MoneyStyles moneyStyles;
		private CultureInfo cultureInfo;

		public MoneyValuePropertyConverter(MoneyStyles moneyStyles = MoneyStyles.Thousands, CultureInfo cultureInfo = null)
			: base()
		{
			this.moneyStyles = moneyStyles;
			this.cultureInfo = cultureInfo;
		}

		public override bool CanConvert(Type objectType)
		{
			return objectType == typeof(MoneyValue);
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			// Deserializing any JSON into a MoneyValue through this converter fails with this
			// exception.
			throw new NotSupportedException("Reading money values is not supported.");
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			var moneyValue = value as MoneyValue;

			// A null value and MoneyValue.Empty both come out as JSON null instead of a formatted
			// string.
			if (moneyValue == null || moneyValue == MoneyValue.Empty)
			{
				writer.WriteNull();
			}
			else
			{
				writer.WriteValue(moneyValue.ToMoneyString(moneyStyles, 0, cultureInfo));
			}

			writer.Flush();
		}
	}
}
