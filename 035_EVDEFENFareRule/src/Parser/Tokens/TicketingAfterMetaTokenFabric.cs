/*
 * Fabric pairing TicketingAfterMetaToken with DateToken, using the base behaviour unchanged.
 */
namespace EVDEFEN.FareRule.Parser.Tokens
{
	public class TicketingAfterMetaTokenFabric : MetaTokenFabricBase<TicketingAfterMetaToken, DateToken>
	{
	}
}
