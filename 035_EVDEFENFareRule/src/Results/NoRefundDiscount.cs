/*
 * Refund result for a no-refund discount rule with no penalty. GetWeight adds 1500 to the base
 * weight, importance is zero, and BuildText writes only a placeholder line.
 */
using System.Runtime.CompilerServices;
using System.Text;
using BelbeRix;

[assembly: InternalsVisibleTo("FareRuleDevelop")]
namespace EVDEFEN.FareRule.Results;

public class NoRefundDiscount : RefundResultBase
{
	public NoRefundDiscount(RuleContextEnum ruleContext) 
		: base(ruleContext, null, null, null)
	{
	}

	protected override int ImportanceValue => 0;

	public override int GetWeight()
	{
		return base.GetWeight() + 1500;
	}

	public override void BuildText(StringBuilder sb, int indentLevel)
	{
		sb.InsertTabs(indentLevel).AppendLine("No text for NoRefundDiscount.");
	}
}
