/*
 * Applies MoreBeforeDeparturePeriodMetaToken templates around unused TimePeriodToken runs and adds
 * no behaviour of its own.
 */
namespace EVDEFEN.FareRule.Parser.Tokens;

public class MoreBeforeDeparturePeriodPrefixFabric : MetaTokenFabricBase<MoreBeforeDeparturePeriodMetaToken, TimePeriodToken>
{
}
