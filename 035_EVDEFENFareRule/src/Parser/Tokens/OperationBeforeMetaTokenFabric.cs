/*
 * Applies OperationBeforeMetaToken templates around unused DateToken runs and adds no behaviour of
 * its own.
 */
namespace EVDEFEN.FareRule.Parser.Tokens;

public class OperationBeforeMetaTokenFabric : MetaTokenFabricBase<OperationBeforeMetaToken, DateToken>
{
}
