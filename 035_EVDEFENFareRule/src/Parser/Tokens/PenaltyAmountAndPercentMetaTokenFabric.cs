/*
 * Builds the money-plus-percent penalty meta tokens through the base fabric, then sets Choose on
 * every built token from comparison words found in the sentence text.
 */
using System;
using EVDEFEN.FareRule.Results;

namespace EVDEFEN.FareRule.Parser.Tokens
{
	public class PenaltyAmountAndPercentMetaTokenFabric : MetaDoubleTypeTokenFabricBase<PenaltyAmountAndPercentMetaToken,
		                                                      MoneyToken, PercentToken>
	{
		protected override PenaltyAmountAndPercentMetaToken[] OnBuildMetaTokens(Sentence sentence)
		{
			var tokens = base.OnBuildMetaTokens(sentence);
			// A null or empty result is returned untouched.
			if (tokens is { Length: > 0 })
			{
				// The search is case-sensitive and matches substrings. LOWER or LOWEST is tested
				// first, so it wins when both kinds of word appear; with neither word, Choose is
				// left unchanged.
				if (sentence.Text.IndexOf("LOWER", StringComparison.Ordinal) >= 0 ||
				    sentence.Text.IndexOf("LOWEST", StringComparison.Ordinal) >= 0)
				{
					foreach (var meta in tokens)
						meta.Choose = PenaltySelectionLogicEnum.Lowest;
				}
				else if (sentence.Text.IndexOf("HIGHER", StringComparison.Ordinal) >= 0 ||
				         sentence.Text.IndexOf("HIGHEST", StringComparison.Ordinal) >= 0)
				{
					foreach (var meta in tokens)
						meta.Choose = PenaltySelectionLogicEnum.Highest;
				}
			}

			return tokens;
		}

		protected override bool UseAggregation => false;
	}
}
