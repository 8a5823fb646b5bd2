/*
 * Result for how a fee applies. It is marked Obsolete with error set, so any use of the type fails
 * to compile and points to ChargeApply. It adds 1000 to the base weight. ToString builds a
 * sentence from the rule context, then adds the applies-to value and the selection logic when each
 * one is set.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;

[assembly: InternalsVisibleTo("FareRuleDevelop")]
namespace EVDEFEN.FareRule.Results;

[Obsolete("Use ChargeApply", true)]
public class FeeApplyMode : Result
{
    public FeeApplyMode(ActionTypeEnum actionType, RuleContextEnum ruleContext, PenaltyAppliesToEnum? appliesTo,
        PenaltySelectionLogicEnum? selectionLogic) : base(ruleContext, null, appliesTo, selectionLogic) { }

    public override int GetWeight() { return base.GetWeight() + 1000; }

    public override string ToString()
    {
        StringBuilder b = new StringBuilder("In case of ");
        b.Append("on ").Append(RuleContext).Append(' ');
        b.Append('.');
        // With AppliesTo set, the selection logic follows as a clause after it; without it, the
        // selection logic starts its own sentence, e.g. Lowest gives " Choose lowest penalty".
        if (AppliesTo.HasValue)
        {
            b.Append(" Penalty applies to ").Append(AppliesTo.Value.ToString()).Append(".");
            if (SelectionLogic.HasValue)
                b.Append(", choose ").Append(SelectionLogic.Value.ToString().ToLowerInvariant()).Append(" penalty");
        }
        else
        {
            if (SelectionLogic.HasValue)
                b.Append(" Choose ").Append(SelectionLogic.Value.ToString().ToLowerInvariant()).Append(" penalty");
        }

        return b.ToString();
    }
}
