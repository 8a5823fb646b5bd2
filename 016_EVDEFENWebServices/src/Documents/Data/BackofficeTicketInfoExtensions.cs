using System.Globalization;
using Newtonsoft.Json.Linq;
using BrivoLio;

namespace EVDEFEN.Web.Services.Documents.Data;

/// <summary>
/// Reads values from the back-office ticket info that matching stores as JSON, e.g.
/// {"Fee":{"Amount":12.5,"Currency":"EUR"},"InvoiceType":"INV"}.
/// </summary>
public static class BackofficeTicketInfoExtensions
{
	/// <summary>
	/// The money object stored under name ({"Amount":..,"Currency":..}); Empty when the JSON, the
	/// property or its amount is missing or cannot be read.
	/// </summary>
	public static MoneyValue GetMoneyValue(this string? json, string name)
	{
		if (Read(json)?[name] is not JObject money)
			return MoneyValue.Empty;
		var amountToken = money["Amount"];
		decimal? amount = null;
		if (amountToken != null && amountToken.Type is JTokenType.Float or JTokenType.Integer)
			amount = amountToken.Value<decimal>();
		else if (amountToken != null && decimal.TryParse(amountToken.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out var parsed))
			amount = parsed;
		if (amount == null)
			return MoneyValue.Empty;
		return new MoneyValue(amount, money["Currency"]?.ToString());
	}

	/// <summary>
	/// The text stored under name; null when the JSON or the property is missing.
	/// </summary>
	public static string? GetStringValue(this string? json, string name)
	{
		var token = Read(json)?[name];
		return token == null || token.Type == JTokenType.Null ? null : token.ToString();
	}

	private static JObject? Read(string? json)
	{
		if (string.IsNullOrWhiteSpace(json))
			return null;
		try
		{
			return JObject.Parse(json);
		}
		catch (Newtonsoft.Json.JsonReaderException)
		{
			return null;
		}
	}
}
