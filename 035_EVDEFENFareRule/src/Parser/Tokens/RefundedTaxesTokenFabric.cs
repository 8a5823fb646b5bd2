/*
 * Attaches tax tokens to each unused RefundedTaxesToken in a sentence, choosing them by which
 * named regex groups matched, then marks the chosen taxes used. Every regex token is returned,
 * even those whose Taxes stays null.
 */
using System.Collections.Generic;
using System.Linq;

namespace EVDEFEN.FareRule.Parser.Tokens
{
	public class RefundedTaxesTokenFabric : RegexTokenFabric<RefundedTaxesToken>
	{
		protected override List<RefundedTaxesToken> OnBuildTokens2(Sentence sentence)
		{
			var regexTokens = sentence.GetUnusedTokens<RefundedTaxesToken>();
			if (regexTokens.Length == 0)
				return null;

			// This is a deferred query over all RegexMarker tokens, re-run for each candidate tax.
			// A tax that intersects any marker is left out of the tokenArea set.
			var excludeMarkers = sentence.Tokens.OfType<RegexMarker>();
			foreach (var regexToken in regexTokens)
			{
				List<TaxToken> taxes = null;

				if (regexToken.GroupResults != null)
				{
					// Only taxes lying wholly inside the tokenArea group are taken, and Taxes is
					// set only when at least one is found.
					if (regexToken.GroupResults.ContainsKey("tokenArea") && regexToken.GroupResults["tokenArea"].Length > 0)
					{
						var fromPos = regexToken.GroupResults["tokenArea"].Position;
						var toPos = regexToken.GroupResults["tokenArea"].EndPosition;
						taxes = sentence.GetUnusedTokens<TaxToken>()
						                .Where(x =>
							                       x.Position >= fromPos && x.EndPosition <= toPos &&
							                       excludeMarkers.All(em => !em.IsIntersected(x))).ToList();

						if (taxes.Count > 0)
							regexToken.Taxes = taxes.ToArray();
					}

					// The all group adds the ALL tax tokens that TaxTokenTokenFabric yields for
					// "ALL TAXES". Unlike tokenArea, Taxes is assigned even when nothing is found,
					// leaving an empty array.
					if (regexToken.GroupResults.ContainsKey("all") && regexToken.GroupResults["all"].Length > 0)
					{
						var tmp = sentence.GetUnusedTokens<TaxToken>()
						                  .Where(x => x.Value == "ALL")
						                  .ToArray();

						if (taxes == null)
							taxes = tmp.ToList();
						else
							taxes.AddRange(tmp);

						regexToken.Taxes = taxes.ToArray();
					}

					// Same as the all group, but for GOVT tokens from "GOVT TAXES".
					if (regexToken.GroupResults.ContainsKey("gov") && regexToken.GroupResults["gov"].Length > 0)
					{
						var tmp = sentence.GetUnusedTokens<TaxToken>()
						                  .Where(x => x.Value == "GOVT")
						                  .ToArray();

						if (taxes == null)
							taxes = tmp.ToList();
						else
							taxes.AddRange(tmp);

						regexToken.Taxes = taxes.ToArray();
					}
				}

				// Every tax attached to this token, from any of the three groups, is marked used
				// before the next regex token is processed.
				if (taxes != null)
				{
					foreach (var tax in taxes)
						tax.MarkUsed();
				}
			}

			return regexTokens.ToList();
		}
	}
}
