/*
 * Result for how a charge is applied. It passes no penalty to the base and adds 2000 to the base
 * weight.
 */
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("FareRuleDevelop")]
namespace EVDEFEN.FareRule.Results;

public class ChargeApply : Result
{
	public ChargeApply(ActionTypeEnum actionType, RuleContextEnum ruleContext, PenaltyAppliesToEnum? appliesMode, PenaltySelectionLogicEnum? selectionLogic) : base(ruleContext, null, appliesMode, selectionLogic)
	{
	}

	public override int GetWeight() { return base.GetWeight() + 2000; }
}
