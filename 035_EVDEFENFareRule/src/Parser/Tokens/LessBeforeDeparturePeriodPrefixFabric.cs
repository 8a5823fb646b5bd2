/*
 * Builds LessBeforeDeparturePeriodMetaTokens from TimePeriodTokens; its override only calls the
 * base implementation.
 */
namespace EVDEFEN.FareRule.Parser.Tokens;

public class LessBeforeDeparturePeriodPrefixFabric : MetaTokenFabricBase<LessBeforeDeparturePeriodMetaToken, TimePeriodToken>
{
    protected override LessBeforeDeparturePeriodMetaToken[] OnBuildMetaTokens(Sentence sentence)
    {
        return base.OnBuildMetaTokens(sentence);
    }
}
