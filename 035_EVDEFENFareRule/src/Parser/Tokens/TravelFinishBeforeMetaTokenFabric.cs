/*
 * Defines a meta token holding a date taken from its aggregated DateToken, and a factory typed to
 * that token and DateToken that inherits all its behaviour.
 */
using System.Linq;
using EVDEFEN.FareRule.Parser;
using EVDEFEN.Travel;

namespace EVDEFEN.FareRule.Parser.Tokens
{
    public class TravelFinishBeforeMetaToken:MetaTokenBase
    {
        protected override void OnInit()
        {
            // First() throws if no DateToken was aggregated; any further date tokens are ignored.
            Date = Aggregated.OfType<DateToken>().First().Date;
        }

        public BelbeRix.Date Date { get; set; }

        protected override TokenBase[]? OnAggregate(int sentenceId, TextPart aggregateFrom)
        {
            // Returning default (null) means this token gathers nothing more.
            return default;
        }   
    }

    public class TravelFinishBeforeMetaTokenFabric : MetaTokenFabricBase<TravelFinishBeforeMetaToken, DateToken>
    {
    }

}
