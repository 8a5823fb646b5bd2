/*
 * Declares a meta token whose Date comes from the first DateToken it aggregated, alongside a
 * factory typed to it and DateToken that relies wholly on its base.
 */
using System.Linq;
using EVDEFEN.FareRule.Parser;
using EVDEFEN.Travel;

namespace EVDEFEN.FareRule.Parser.Tokens
{
    public class TravelStartBeforeMetaToken : MetaTokenBase
    {
        protected override void OnInit()
        {
            // First() throws if no DateToken is among the aggregated tokens; only the first one
            // counts.
            Date = Aggregated.OfType<DateToken>().First().Date;
        }

        public BelbeRix.Date Date { get; set; }

        protected override TokenBase[]? OnAggregate(int sentenceId, TextPart aggregateFrom)
        {
            // Returning null means this token aggregates nothing beyond what it started with.
            return default;
        }
    }

    public class TravelStartBeforeMetaTokenFabric : MetaTokenFabricBase<TravelStartBeforeMetaToken, DateToken>
    {
    }

}
