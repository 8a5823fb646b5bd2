/*
 * Finds a number followed by PERCENT or PERCENTS in a sentence and turns each match into a
 * PercentToken spanning that match.
 */
using System.Collections.Generic;
using System.Globalization;

namespace EVDEFEN.FareRule.Parser.Tokens
{
	public class PercentTokenFabric : TokenFabric<PercentToken>
	{
		protected override bool OnInit()
		{
			return true;
		}


		protected override PercentToken[] OnBuildTokens(Sentence sentence)
		{
			// A null sentence yields null, not an empty array.
			if (sentence == null)
				return null;

			var tokens = new List<PercentToken>();

			var matches = Regexes.Match(sentence);
			foreach (var result in matches)
			{
				if (result.GroupResults == null)
					continue;

				var digitsResult = result.GroupResults["digits"];

				decimal percent;
				// Parsing uses invariant culture with only a decimal point allowed, so "12.5
				// PERCENT" gives 12.5. Digits that fail to parse are skipped without failing the
				// sentence.
				if (decimal.TryParse(digitsResult.Text, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out percent))
					tokens.Add(new PercentToken(sentence.Id, result.TextPart, percent));
			}

			return tokens.ToArray();
		}


		private static readonly RegexCollection Regexes = new RegexCollection(new[]
		{
			@"(?<digits>\d+(?:\.\d+)?)\s*PERCENTS?"
		});
	}
}
