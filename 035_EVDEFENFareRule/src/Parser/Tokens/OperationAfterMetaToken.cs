/*
 * Meta token carrying the date of the first aggregated DateToken; OnAggregate contributes no
 * tokens.
 */
namespace EVDEFEN.FareRule.Parser.Tokens;

using System.Linq;

public class OperationAfterMetaToken : MetaTokenBase
{
    protected override void OnInit()
    {
        Date = Aggregated.OfType<DateToken>().First().Date;
    }

    public BelbeRix.Date Date { get; set; }

    protected override TokenBase[] OnAggregate(int sentenceId, TextPart aggregateFrom) => null;
}
