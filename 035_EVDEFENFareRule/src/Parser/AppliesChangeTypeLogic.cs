/*
 * Holds the result logic for the Change rule part, keeping the chosen change type and handing the
 * parsed tokens to the base.
 */
#nullable enable
using System.Collections.Generic;

namespace EVDEFEN.FareRule.Parser
{
    public class AppliesChangeTypeLogic : ResultLogicBase
    {
        public AppliesChangeTypeLogic(ChangeTypeEnum changeType, IEnumerable<ParseTokenBase> parsedTokens) 
            : base(RulePartEnum.Change, parsedTokens)
        {
            ChangeType = changeType;
        }

        public ChangeTypeEnum ChangeType { get; }
    }
}
