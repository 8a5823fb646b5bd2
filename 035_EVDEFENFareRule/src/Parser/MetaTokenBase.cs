/*
 * Builds a regex token out of other tokens: subclasses supply OnAggregate to find those tokens
 * from a text part, and OnInit to react once Aggregated is set.
 */
#nullable enable
using System.Collections.ObjectModel;
using System.Linq;
using EVDEFEN.FareRule.Parser.Tokens;

namespace EVDEFEN.FareRule.Parser
{
    public abstract class MetaTokenBase : RegexTokenBase
    {
        public TokenBase[] Aggregated { get; protected set; } = System.Array.Empty<TokenBase>();
        public TokenBase[] AllTokens => new MetaTokenBase[] { this }.Concat(Aggregated).ToArray();

        protected abstract void OnInit();

        public void Init(int sentenceId, TextPart part, string matchedRegex, TokenBase[] aggregated, ReadOnlyDictionary<string, TextPart>? groupResults = null)
        {
            // Runs the inherited overload that takes group results first, then stores the
            // aggregate before OnInit so the hook can read it.
            Init(sentenceId, part, matchedRegex, groupResults);
            Aggregated = aggregated;
            OnInit();
        }

        public bool AggregateAndInit(int sentenceId, TextPart part, string matchedRegex, TextPart aggregateFrom)
        {
            var aggregated = OnAggregate(sentenceId, aggregateFrom);
            if (aggregated == null || aggregated.Length == 0) return false;
            Init(sentenceId, part, matchedRegex, aggregated);
            // Unlike Init, this path marks each aggregated token used; a null or empty aggregate
            // returns false and changes nothing.
            foreach (var k in aggregated) k.MarkUsed();
            OnInit();
            return true;
        }

        protected abstract TokenBase[] OnAggregate(int sentenceId, TextPart aggregateFrom);
    }
}
