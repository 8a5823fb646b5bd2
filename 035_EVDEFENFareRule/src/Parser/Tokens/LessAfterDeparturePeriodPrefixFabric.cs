/*
 * Builds LessAfterDeparturePeriodMetaTokens from TimePeriodTokens; its override only calls the
 * base implementation.
 */
namespace EVDEFEN.FareRule.Parser.Tokens;

public class LessAfterDeparturePeriodPrefixFabric : MetaTokenFabricBase<LessAfterDeparturePeriodMetaToken, TimePeriodToken>
{
    protected override LessAfterDeparturePeriodMetaToken[] OnBuildMetaTokens(Sentence sentence)
    {
        return base.OnBuildMetaTokens(sentence);
    }
}
