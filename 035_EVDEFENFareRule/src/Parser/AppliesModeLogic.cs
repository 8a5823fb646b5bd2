/*
 * Holds result logic that pairs a caller-chosen rule part and its parsed tokens, both passed to
 * the base, with the mode saying what the penalty applies to.
 */
#nullable enable
using System.Collections.Generic;
using BrivoLio;
using EVDEFEN.FareRule.Results;
using EVDEFEN.FareRule.Parser.Tokens;


namespace EVDEFEN.FareRule.Parser
{
    public class AppliesModeLogic : ResultLogicBase
    {
        public AppliesModeLogic(RulePartEnum resultPartType, PenaltyAppliesToEnum mode, IEnumerable<ParseTokenBase> parsedTokens) 
            : base(resultPartType, parsedTokens)
        {
            Mode = mode;
        }

        public PenaltyAppliesToEnum Mode { get; }
    }
}
