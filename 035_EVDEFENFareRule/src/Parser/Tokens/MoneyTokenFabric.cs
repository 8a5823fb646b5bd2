using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BrivoLio;

namespace EVDEFEN.FareRule.Parser.Tokens
{
	/// <summary>
	/// Finds money amounts written as a currency code followed by the amount ("EUR 50.00",
	/// "USD100"). Only ISO currency codes count, so words such as "AND 2" give no token.
	/// </summary>
	public class MoneyTokenFabric : TokenFabric<MoneyToken>
	{
		protected override bool OnInit()
		{
			return true;
		}


		protected override MoneyToken[] OnBuildTokens(Sentence sentence)
		{
			if (sentence == null)
				return null;

			var tokens = new List<MoneyToken>();

			foreach (var result in Regexes.Match(sentence))
			{
				var currency = result.GroupResults["currency"].Text.ToUpperInvariant();
				// Without culture data (invariant globalization) the code list is empty and any
				// three letters are taken as a currency.
				if (CurrencyCodes.Count > 0 && !CurrencyCodes.Contains(currency))
					continue;

				if (decimal.TryParse(result.GroupResults["amount"].Text, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out var amount))
					tokens.Add(new MoneyToken(sentence.Id, result.TextPart, new MoneyValue(amount, currency)));
			}

			return tokens.ToArray();
		}


		private static readonly RegexCollection Regexes = new RegexCollection(new[]
		{
			@"\b(?<currency>[A-Z]{3})\s*(?<amount>\d+(?:\.\d+)?)\b"
		});

		private static readonly HashSet<string> CurrencyCodes = CultureInfo.GetCultures(CultureTypes.SpecificCultures)
			.Select(x =>
			{
				try { return new RegionInfo(x.Name).ISOCurrencySymbol; }
				catch { return null; }
			})
			.Where(x => x is { Length: 3 })
			.ToHashSet();
	}
}
