/*
 * Refund result stating that no refund is given, backed by a NotAllowed penalty. BuildText writes
 * "No refund.", or "No refund if:" followed by each condition one indent deeper. Importance is 120
 * with conditions and 20 without.
 */
using System.Runtime.CompilerServices;
using System.Text;
using BelbeRix;

[assembly: InternalsVisibleTo("FareRuleDevelop")]
namespace EVDEFEN.FareRule.Results;

public class NoRefund : RefundResultBase
{
	public NoRefund(RuleContextEnum ruleContext) 
		: base(ruleContext, new NotAllowed(), null, null)
	{
	}

	protected override int ImportanceValue => this.Conditions is { Length: > 0 } ? 120 : 20;

	public override void BuildText(StringBuilder sb, int indentLevel)
	{
		if (this.Conditions == null || this.Conditions.Length == 0)
		{
			sb.InsertTabs(indentLevel).AppendLine("No refund.");
		}
		else
		{
			sb.InsertTabs(indentLevel).AppendLine("No refund if:");
			foreach (var cond in this.Conditions)
			{
				cond.BuildText(sb, indentLevel + 1);
			}
		}
	}
}
