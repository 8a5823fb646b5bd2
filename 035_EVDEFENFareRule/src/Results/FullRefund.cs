/*
 * Refund result for a full refund, backed by a NoPenalty. BuildText writes one line, or a headline
 * followed by each condition one indent deeper. Importance is 110 with conditions and 10 without.
 */
using System.Runtime.CompilerServices;
using System.Text;
using BelbeRix;

[assembly: InternalsVisibleTo("FareRuleDevelop")]
namespace EVDEFEN.FareRule.Results;

public class FullRefund : RefundResultBase
{
	public FullRefund(RuleContextEnum ruleContext) 
		: base(ruleContext, new NoPenalty(), null, null)
	{
	}

	protected override int ImportanceValue => this.Conditions is { Length: > 0 } ? 110 : 10;

	public override void BuildText(StringBuilder sb, int indentLevel)
	{
		if (this.Conditions == null || this.Conditions.Length == 0)
		{
			sb.InsertTabs(indentLevel).AppendLine("Full refund permitted.");
		}
		else
		{
			sb.InsertTabs(indentLevel).AppendLine("Full refund permitted if:");
			foreach (var cond in this.Conditions)
			{
				cond.BuildText(sb, indentLevel + 1);
			}
		}
	}
}
