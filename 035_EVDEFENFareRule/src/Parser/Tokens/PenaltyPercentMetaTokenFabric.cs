/*
 * Fabric pairing PenaltyPercentMetaToken with PercentToken, using the base behaviour unchanged.
 */
namespace EVDEFEN.FareRule.Parser.Tokens
{
	public class PenaltyPercentMetaTokenFabric : MetaTokenFabricBase<PenaltyPercentMetaToken, PercentToken>
	{
	}
}
