/*
 * Regex token whose Taxes array RefundedTaxesTokenFabric fills from the sentence's tax tokens.
 */
namespace EVDEFEN.FareRule.Parser.Tokens
{
	public class RefundedTaxesToken : RegexTokenBase
	{
		public TaxToken[] Taxes { get; set; }
	}
}
