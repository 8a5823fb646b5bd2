/*
 * Fabric pairing TicketedPlaceMetaToken with GeoToken; its override only forwards to the base
 * build.
 */
namespace EVDEFEN.FareRule.Parser.Tokens
{
	public class TicketedPlaceMetaTokenFabric : MetaTokenFabricBase<TicketedPlaceMetaToken, GeoToken>
	{
		protected override TicketedPlaceMetaToken[] OnBuildMetaTokens(Sentence sentence)
		{
			return base.OnBuildMetaTokens(sentence);
		}
	}
}
