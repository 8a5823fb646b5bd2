/*
 * Builds LessAfterBookingPeriodMetaTokens from TimePeriodTokens using the base fabric unchanged.
 */
namespace EVDEFEN.FareRule.Parser.Tokens;

public class LessAfterBookingPeriodFabric : MetaTokenFabricBase<LessAfterBookingPeriodMetaToken, TimePeriodToken>
{
}
