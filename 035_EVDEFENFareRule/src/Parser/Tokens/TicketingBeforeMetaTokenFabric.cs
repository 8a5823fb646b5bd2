/*
 * Fabric pairing TicketingBeforeMetaToken with DateToken, using the base behaviour unchanged.
 */
namespace EVDEFEN.FareRule.Parser.Tokens
{
	public class TicketingBeforeMetaTokenFabric : MetaTokenFabricBase<TicketingBeforeMetaToken, DateToken>
	{
	}
}
