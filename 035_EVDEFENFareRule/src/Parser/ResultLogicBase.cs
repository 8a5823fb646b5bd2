/*
 * A base for result logic that holds the rule part type it yields and its parsed tokens; an array
 * passed in is kept as is, not copied.
 */
namespace EVDEFEN.FareRule.Parser
{
    public abstract class ResultLogicBase
    {
        public ParseTokenBase[] ParsedTokens { get; }
        public RulePartEnum ResultPartType { get; }

        protected ResultLogicBase(RulePartEnum resultPartType, IEnumerable<ParseTokenBase> parsedTokens)
        {
            ResultPartType = resultPartType;
            ParsedTokens = parsedTokens as ParseTokenBase[] ?? parsedTokens.ToArray();
        }
    }
}
