/*
 * Builds ExceptTaxMetaTokens from TaxTokens using the base meta-token fabric unchanged.
 */
namespace EVDEFEN.FareRule.Parser.Tokens;

public class ExceptTaxFabric : MetaTokenFabricBase<ExceptTaxMetaToken, TaxToken>
{
}
