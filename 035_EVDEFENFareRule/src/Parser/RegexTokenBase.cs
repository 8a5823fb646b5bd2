/*
 * A token built from a regex hit, keeping the pattern text that matched and its group spans
 * alongside the span set by the base Init.
 */
using System.Collections.ObjectModel;

namespace EVDEFEN.FareRule.Parser
{
    public abstract class RegexTokenBase: TokenBase
    {
        public string MatchedRegex { get; set; }
        public ReadOnlyDictionary<string, TextPart> GroupResults { get; set; }

        public void Init(int sentenceId, TextPart part, string matchedRegex, ReadOnlyDictionary<string, TextPart> groupResults = null)
        {
            Init(sentenceId, part);
            MatchedRegex = matchedRegex;
            GroupResults = groupResults;
        }
    }
}
