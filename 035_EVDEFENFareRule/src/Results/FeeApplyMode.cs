/*
 * Obsolete result for how a fee is applied. The Obsolete attribute with error set turns any
 * reference to the type into a compile error that names ChargeApply instead. It adds 1000 to the
 * base weight. ToString writes the rule context and then adds whichever of AppliesTo and
 * SelectionLogic are present.
 */
using System;
using System.Text;
using EVDEFEN.FareRule.Parser;

namespace EVDEFEN.FareRule.Results
{
    [Obsolete("Use ChargeApply", true)]
    public class FeeApplyMode : Result
    {
        public FeeApplyMode(
            ActionTypeEnum actionType,
            RuleContextEnum ruleContext,
            PenaltyAppliesToEnum? appliesTo,
            PenaltySelectionLogicEnum? selectionLogic)
            : base(ruleContext, null,appliesTo, selectionLogic)
        {
        }

        public override int GetWeight() => base.GetWeight() + 1000;

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder("In case of ");
            
            sb.Append("on ").Append(RuleContext).Append(' ');
            sb.Append('.');

            // The selection-logic wording depends on AppliesTo: with it, the text is ", choose
            // highest penalty" after the applies-to sentence; without it, the text is " Choose
            // highest penalty". The enum name is lower-cased by ToLowerInvariant.
            if (AppliesTo.HasValue)
            {
                sb.Append(" Penalty applies to ").Append(AppliesTo.Value.ToString()).Append(".");

                if (SelectionLogic.HasValue)
                    sb.Append(", choose ").Append(SelectionLogic.Value.ToString().ToLowerInvariant()).Append(" penalty");
            }
            else
            {
                if (SelectionLogic.HasValue)
                    sb.Append(" Choose ").Append(SelectionLogic.Value.ToString().ToLowerInvariant()).Append(" penalty");
            }

            return sb.ToString();
        }
    }
}
