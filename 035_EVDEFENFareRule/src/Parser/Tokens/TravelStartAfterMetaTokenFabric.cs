/*
 * Pairs a meta token that keeps the date of its first aggregated DateToken with a factory typed to
 * that token and DateToken; the factory adds nothing of its own.
 */
using System.Linq;
using EVDEFEN.FareRule.Parser;
using EVDEFEN.Travel;


namespace EVDEFEN.FareRule.Parser.Tokens
{
    public class TravelStartAfterMetaToken : MetaTokenBase
    {
        protected override void OnInit()
        {
            // First() throws when no DateToken was aggregated; later date tokens are not read.
            Date = Aggregated.OfType<DateToken>().First().Date;
        }

        public BelbeRix.Date Date { get; set; }

        protected override TokenBase[]? OnAggregate(int sentenceId, TextPart aggregateFrom)
        {
            // A null return means no further tokens are gathered.
            return default;
        }
    }

    public class TravelStartAfterMetaTokenFabric : MetaTokenFabricBase<TravelStartAfterMetaToken, DateToken>
    {
    }
}
