/*
 * Fabric pairing PenaltyAmountMetaToken with MoneyToken; its override only forwards to the base
 * build.
 */
namespace EVDEFEN.FareRule.Parser.Tokens
{
	public class PenaltyAmountMetaTokenFabric : MetaTokenFabricBase<PenaltyAmountMetaToken, MoneyToken>
	{
		protected override PenaltyAmountMetaToken[] OnBuildMetaTokens(Sentence sentence)
		{
			return base.OnBuildMetaTokens(sentence);
		}
	}
}
