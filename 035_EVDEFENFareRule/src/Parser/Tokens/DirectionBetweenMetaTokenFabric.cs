/*
 * Builds DirectionBetweenMetaTokens from two GeoToken groups, enabling the base class's
 * word-capture paths when fewer than two groups exist.
 */
using EVDEFEN.FareRule.Parser.Tokens;

namespace EVDEFEN.FareRule.Parser.Tokens;

public class DirectionBetweenMetaTokenFabric : MetaDoubleTokenFabricBase<DirectionBetweenMetaToken, GeoToken>
{
    protected override bool UseAggregation => true;

    protected override DirectionBetweenMetaToken[] OnBuildMetaTokens(Sentence sentence)
    {
        return base.OnBuildMetaTokens(sentence);
    }
}
