/*
 * Applies OperationAfterMetaToken templates around unused DateToken runs and adds no behaviour of
 * its own.
 */
namespace EVDEFEN.FareRule.Parser.Tokens;

public class OperationAfterMetaTokenFabric : MetaTokenFabricBase<OperationAfterMetaToken, DateToken>
{
}
