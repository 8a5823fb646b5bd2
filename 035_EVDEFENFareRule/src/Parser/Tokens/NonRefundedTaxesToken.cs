/*
 * Regex-matched token that carries the TaxToken set its fabric attaches to it.
 */
namespace EVDEFEN.FareRule.Parser.Tokens;


public class NonRefundedTaxesToken : RegexTokenBase
{
    public TaxToken[] Taxes { get; set; }
}
