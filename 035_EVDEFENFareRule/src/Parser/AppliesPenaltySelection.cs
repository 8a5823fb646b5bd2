/*
 * Holds result logic for a caller-chosen rule part, passing the part and its parsed tokens to the
 * base and keeping a read-only penalty selection logic value alongside them.
 */
#nullable enable
using System.Collections.Generic;
using BrivoLio;
using EVDEFEN.FareRule.Results;
using EVDEFEN.FareRule.Parser.Tokens;


namespace EVDEFEN.FareRule.Parser
{
    public class AppliesPenaltySelection : ResultLogicBase
    {
        public AppliesPenaltySelection(RulePartEnum resultPartType, PenaltySelectionLogicEnum selectionLogic, IEnumerable<ParseTokenBase> parsedTokens) 
            : base(resultPartType, parsedTokens)
        {

            SelectionLogic = selectionLogic;
        }

        public PenaltySelectionLogicEnum SelectionLogic { get; }
    }
}
