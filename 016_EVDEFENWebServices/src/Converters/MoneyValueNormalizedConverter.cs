using Newtonsoft.Json;
using BrivoLio;

namespace EVDEFEN.Web.Services.Converters;

/// <summary>
/// Writes a money value as a plain number, with two decimals or rounded to whole units; an empty
/// value as null. Write-only.
/// </summary>
public class MoneyValueNormalizedConverter : JsonConverter
{
	private readonly bool _showDecimals;

	public MoneyValueNormalizedConverter(bool showDecimals)
	{
		_showDecimals = showDecimals;
	}

	public override bool CanConvert(Type objectType) => objectType == typeof(MoneyValue);

	public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
	{
		throw new NotSupportedException("Reading money values is not supported.");
	}

	public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
	{
		if (value is not MoneyValue { Amount: decimal amount })
			writer.WriteNull();
		else
			writer.WriteValue(Math.Round(amount, _showDecimals ? 2 : 0, MidpointRounding.AwayFromZero));
	}
}
