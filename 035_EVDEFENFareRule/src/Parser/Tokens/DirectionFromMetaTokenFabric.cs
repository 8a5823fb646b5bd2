/*
 * Builds DirectionFromMetaTokens from GeoTokens using the base meta-token fabric unchanged.
 */
using BrivoLio;

namespace EVDEFEN.FareRule.Parser.Tokens;

public class DirectionFromMetaTokenFabric : MetaTokenFabricBase<DirectionFromMetaToken, GeoToken>
{
}
