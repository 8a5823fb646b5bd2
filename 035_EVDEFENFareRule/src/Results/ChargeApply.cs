/*
 * Result that records the applies-to mode and the selection logic for a charge, with no penalty.
 * GetWeight adds 2000 to the base weight.
 */
using EVDEFEN.FareRule.Parser;
using BelbeRix;

namespace EVDEFEN.FareRule.Results
{
    public class ChargeApply : Result
    {
        public ChargeApply(
            ActionTypeEnum actionType,
            RuleContextEnum ruleContext,
            PenaltyAppliesToEnum? appliesMode,
            PenaltySelectionLogicEnum? selectionLogic)
            : base(ruleContext, null, appliesMode, selectionLogic)
        {
        }

        public override int GetWeight() => base.GetWeight() + 2000;
    }
}
