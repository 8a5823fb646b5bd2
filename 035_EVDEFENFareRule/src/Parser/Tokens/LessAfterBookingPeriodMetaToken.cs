/*
 * Meta token whose LessThanPeriod is the period of the first aggregated TimePeriodToken. OnInit
 * throws if there is none, and OnAggregate builds nothing.
 */
using System;
using System.Linq;
using Newtonsoft.Json;

namespace EVDEFEN.FareRule.Parser.Tokens;

public class LessAfterBookingPeriodMetaToken : MetaTokenBase
{
    public TimeSpan LessThanPeriod { get; set; }

    protected override void OnInit()
    {
        LessThanPeriod = Aggregated.OfType<TimePeriodToken>().First().Period;
    }

    protected override TokenBase[] OnAggregate(int sentenceId, TextPart aggregateFrom) => null;
}
