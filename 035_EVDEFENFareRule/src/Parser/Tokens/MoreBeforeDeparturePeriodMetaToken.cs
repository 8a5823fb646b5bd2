/*
 * Meta token holding a minimum period, which OnInit takes from the first aggregated
 * TimePeriodToken and which throws when there is none. OnAggregate offers a single zero-length
 * period covering the whole aggregated text.
 */
namespace EVDEFEN.FareRule.Parser.Tokens;

using System.Linq;

public class MoreBeforeDeparturePeriodMetaToken : MetaTokenBase
{
    public TimeSpan MoreThanPeriod { get; set; }

    protected override void OnInit()
    {
        MoreThanPeriod = Aggregated.OfType<TimePeriodToken>().First().Period;
    }

    protected override TokenBase[] OnAggregate(int sentenceId, TextPart aggregateFrom)
    {
        TokenBase[] result = new TokenBase[]
                                      {
                                          new TimePeriodToken(sentenceId, aggregateFrom, TimeSpan.Zero)
                                      };
        
        return result;
    }
}
