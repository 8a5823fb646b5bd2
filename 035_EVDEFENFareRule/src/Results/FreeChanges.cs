/*
 * Change result for a change allowed free of charge. It always passes a NoPenalty and no
 * applies-to or selection logic to the base. BuildText names the change type unless it is Unknown,
 * then ends with a period or with a colon followed by the conditions, indented one level deeper.
 * It does not add base text. Importance is 110 with conditions and 10 without.
 */
using System.Runtime.CompilerServices;
using System.Text;
using Newtonsoft.Json;
using EVDEFEN.FareRule.Parser;
using BelbeRix;

[assembly: InternalsVisibleTo("FareRuleDevelop")]
namespace EVDEFEN.FareRule.Results;

public class FreeChanges : ChangeResultBase
{
	[JsonConstructor]
	public FreeChanges(RuleContextEnum ruleContext, ChangeTypeEnum changeType)
		: base(changeType, ruleContext, new NoPenalty(), null, null, PreconditionEnum.None, ChangeProcedureEnum.None)
	{
	}

	public override void BuildText(StringBuilder sb, int indentLevel)
	{
		if (this.ChangeType == ChangeTypeEnum.Unknown)
			sb.InsertTabs(indentLevel).Append("Free of charge change allowed");
		else
			sb.InsertTabs(indentLevel).Append("Free of charge change (").Append(this.ChangeType).Append(") allowed");
		if (this.Conditions == null || this.Conditions.Length == 0)
			sb.AppendLine(".");
		else
		{
			sb.AppendLine(":");
			foreach (var cond in this.Conditions)
			{
				cond.BuildText(sb, indentLevel + 1);
			}
		}
	}

	protected override int ImportanceValue => this.Conditions is { Length: > 0 } ? 110 : 10;
}
