/*
 * Builds a meta token from two groups of aggregated tokens instead of one. Each AggregateAndInit
 * overload accepts either a ready array or a text part for each group and derives any missing
 * group through OnAggregate. It returns false without initialising when a derived group is null or
 * empty; otherwise Init stores both groups and runs OnInit.
 */
#nullable enable
using System.Collections.ObjectModel;
using System.Linq;
using EVDEFEN.FareRule.Parser.Tokens;

namespace EVDEFEN.FareRule.Parser
{
    public abstract class MetaDoubleTokenBase : MetaTokenBase
    {
        public TokenBase[] Aggregated2 { get; private set; } = System.Array.Empty<TokenBase>();

        /// <summary>
        /// Hides the base AllTokens and returns this token, then the first group, then the second,
        /// so groups of 2 and 3 give 6 entries. Read through a MetaTokenBase reference, the base
        /// version runs and leaves out the second group.
        /// </summary>
        public new TokenBase[] AllTokens => new MetaDoubleTokenBase[] { this }.Concat(Aggregated).Concat(Aggregated2).ToArray();

        public void Init(int sentenceId, TextPart part, string matchedRegex, TokenBase[] aggregated, TokenBase[] aggregated2, ReadOnlyDictionary<string, TextPart>? groupResults = null)
        {
            // This calls the inherited overload that takes group results, not MetaTokenBase.Init,
            // so OnInit runs only once, after both groups are set.
            Init(sentenceId, part, matchedRegex, groupResults);
            Aggregated = aggregated;
            Aggregated2 = aggregated2;
            OnInit();
        }

        public bool AggregateAndInit(int sentenceId, TextPart part, string matchedRegex, TextPart aggregateFrom1, TokenBase[] aggregated2)
        {
            var aggregated1 = OnAggregate(sentenceId, aggregateFrom1);
            if (aggregated1 == null || aggregated1.Length == 0) return false;
            Init(sentenceId, part, matchedRegex, aggregated1, aggregated2);
            return true;
        }

        public bool AggregateAndInit(int sentenceId, TextPart part, string matchedRegex, TokenBase[] aggregated1, TextPart aggregateFrom2)
        {
            var aggregated2 = OnAggregate(sentenceId, aggregateFrom2);
            if (aggregated2 == null || aggregated2.Length == 0) return false;
            Init(sentenceId, part, matchedRegex, aggregated1, aggregated2);
            return true;
        }

        public bool AggregateAndInit(int sentenceId, TextPart part, string matchedRegex, TextPart aggregateFrom1, TextPart aggregateFrom2)
        {
            var aggregated1 = OnAggregate(sentenceId, aggregateFrom1);
            if (aggregated1 == null || aggregated1.Length == 0) return false;
            // The second group is derived only when the first is non-empty; otherwise OnAggregate
            // is not called for it.
            var aggregated2 = OnAggregate(sentenceId, aggregateFrom2);
            if (aggregated2 == null || aggregated2.Length == 0) return false;
            Init(sentenceId, part, matchedRegex, aggregated1, aggregated2);
            return true;
        }
    }
}
