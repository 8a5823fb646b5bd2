/*
 * Change result for a discount rule with no penalty, applies-to or selection logic. GetWeight adds
 * 1500 to the base weight, importance is zero, and BuildText writes only a placeholder line.
 */
using System.Runtime.CompilerServices;
using System.Text;
using Newtonsoft.Json;
using EVDEFEN.FareRule.Parser;
using BelbeRix;

[assembly: InternalsVisibleTo("FareRuleDevelop")]
namespace EVDEFEN.FareRule.Results;

public class ChangesDiscount : ChangeResultBase
{
	[JsonConstructor]
	public ChangesDiscount(ChangeTypeEnum changeType, RuleContextEnum ruleContext)
		: base(changeType, ruleContext, null, null, null, PreconditionEnum.None, ChangeProcedureEnum.None)
	{
	}

	public override int GetWeight()
	{
		return base.GetWeight() + 1500;
	}

	public override void BuildText(StringBuilder sb, int indentLevel)
	{
		sb.InsertTabs(indentLevel).AppendLine("No text for ChangesDiscount.");
	}

	protected override int ImportanceValue => 0;
}
