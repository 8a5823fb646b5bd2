/*
 * Meta token listing the Value of each aggregated TaxToken in Taxes. It builds no tokens from
 * captured text, since OnAggregate returns null.
 */
using Newtonsoft.Json;
using System.Linq;


namespace EVDEFEN.FareRule.Parser.Tokens;

public class ExceptTaxMetaToken : MetaTokenBase
{
    public string[] Taxes { get; set; }

    protected override void OnInit()
    {
        Taxes = Aggregated.OfType<TaxToken>().Select(x => x.Value).ToArray();
    }

    protected override TokenBase[] OnAggregate(int sentenceId, TextPart aggregateFrom) => null;
}
