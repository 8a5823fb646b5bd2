/*
 * Completes NonRefundedTaxesToken instances that were found earlier by attaching the TaxToken
 * items they cover. Named groups in each token's regex result choose the taxes: tokenArea selects
 * by span, while all and gov select by tax value. The collected taxes are marked used, and every
 * NonRefundedTaxesToken is returned whether or not any taxes were found.
 */
namespace EVDEFEN.FareRule.Parser.Tokens;

using System.Linq;

public class NonRefundedTaxesTokenFabric : RegexTokenFabric<NonRefundedTaxesToken>
{
    protected override List<NonRefundedTaxesToken> OnBuildTokens2(Sentence sentence)
    {
        List<NonRefundedTaxesToken> result;

        var tokens = sentence.GetUnusedTokens<NonRefundedTaxesToken>();

        // With no such tokens, the result is null rather than an empty list.
        if (tokens.Length == 0) result = null;
        else
        {
            // Any RegexMarker in the sentence excludes the taxes it intersects, but only in the
            // tokenArea selection.
            var excludeMarkers = sentence.Tokens.OfType<RegexMarker>();
            foreach (var token in tokens)
            {
                List<TaxToken> taxesList = null;

                if (token.GroupResults != null)
                {
                    if (token.GroupResults.ContainsKey("tokenArea") && token.GroupResults["tokenArea"].Length > 0)
                    {
                        var fromPos = token.GroupResults["tokenArea"].Position;
                        var toPos = token.GroupResults["tokenArea"].EndPosition;

                        // A tax must lie wholly inside the group: for a tokenArea from 10 to 30, a
                        // tax at 12–14 is taken and one at 28–32 is not.
                        taxesList = sentence.GetUnusedTokens<TaxToken>()
                                            .Where(x => x.Position >= fromPos && x.EndPosition <= toPos && excludeMarkers.All(em => !em.IsIntersected(x)))
                                            .ToList();

                        // Taxes is left untouched when the span holds no tax.
                        if (taxesList.Count > 0) token.Taxes = taxesList.ToArray();
                    }

                    if (token.GroupResults.ContainsKey("all") && token.GroupResults["all"].Length > 0)
                    {
                        // Taxes with the value ALL are taken from the whole sentence, not from any
                        // span, and appended to what tokenArea found.
                        var taxes = sentence.GetUnusedTokens<TaxToken>().Where(x => x.Value == "ALL").ToArray();
                        if (taxesList is null) taxesList = taxes.ToList();
                        else taxesList.AddRange(taxes);

                        // Unlike tokenArea, a present all or gov group sets Taxes even when
                        // nothing matched, possibly to an empty array.
                        token.Taxes = taxesList.ToArray();
                    }
                    
                    
                    if (token.GroupResults.ContainsKey("gov") && token.GroupResults["gov"].Length > 0)
                    {
                        var taxes = sentence.GetUnusedTokens<TaxToken>().Where(x => x.Value == "GOVT").ToArray();
                        if (taxesList is null) taxesList = taxes.ToList();
                        else taxesList.AddRange(taxes);

                        token.Taxes = taxesList.ToArray();

                    }
                }

                if (taxesList is { })
                {
                    foreach (var tax in taxesList)
                    {
                        tax.MarkUsed();
                    }
                }
            }

            result = tokens.ToList();
        }

        return result;

    }
}
