/*
 * Builds IncludeTaxMetaTokens with the base logic, then marks each returned meta token as used. A
 * null or empty result is returned unchanged.
 */
namespace EVDEFEN.FareRule.Parser.Tokens;

public class IncludeTaxFabric : MetaTokenFabricBase<IncludeTaxMetaToken, TaxToken>
{
    protected override IncludeTaxMetaToken[] OnBuildMetaTokens(Sentence sentence)
    {
        var result = base.OnBuildMetaTokens(sentence);
        if (result is not null && result.Length > 0)
        {
            foreach (var r in result)
            {
                r.MarkUsed();
            }
        }

        return result;
    }
}
