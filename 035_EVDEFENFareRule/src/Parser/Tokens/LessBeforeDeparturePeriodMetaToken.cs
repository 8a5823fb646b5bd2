/*
 * Meta token whose LessThanPeriod comes from the first aggregated TimePeriodToken, and First
 * throws if there is none. OnAggregate turns any captured text into a TimePeriodToken with a zero
 * period.
 */
using System;
using System.Linq;
using Newtonsoft.Json;

namespace EVDEFEN.FareRule.Parser.Tokens;

public class LessBeforeDeparturePeriodMetaToken : MetaTokenBase
{
    public TimeSpan LessThanPeriod { get; set; }

    protected override void OnInit()
    {
        LessThanPeriod = Aggregated.OfType<TimePeriodToken>().First().Period;
    }

    protected override TokenBase[] OnAggregate(int sentenceId, TextPart aggregateFrom)
    {
        TokenBase[] result = new[] { new TimePeriodToken(sentenceId, aggregateFrom, TimeSpan.Zero) };

        return result;
    }
}
