/*
 * Builds LessAfterTicketingPeriodMetaTokens from TimePeriodTokens using the base fabric unchanged.
 */
namespace EVDEFEN.FareRule.Parser.Tokens;

public class LessAfterTicketingPeriodFabric : MetaTokenFabricBase<LessAfterTicketingPeriodMetaToken, TimePeriodToken>
{
}
