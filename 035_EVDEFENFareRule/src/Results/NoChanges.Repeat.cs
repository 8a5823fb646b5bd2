/*
 * Change result stating that changes are forbidden, backed by a NotAllowed penalty. BuildText
 * names the change type unless it is Unknown, then ends with a period, or with a colon followed by
 * the conditions one indent deeper. Importance is 120 with conditions and 20 without, higher than
 * the free-change values.
 */
using System.Runtime.CompilerServices;
using System.Text;
using Newtonsoft.Json;
using EVDEFEN.FareRule.Parser;
using BelbeRix;

[assembly: InternalsVisibleTo("FareRuleDevelop")]
namespace EVDEFEN.FareRule.Results;

public class NoChanges : ChangeResultBase
{
	[JsonConstructor]
	public NoChanges(RuleContextEnum ruleContext, ChangeTypeEnum changeType)
		: base(changeType, ruleContext, new NotAllowed(), null, null, PreconditionEnum.None, ChangeProcedureEnum.None)
	{
	}

	public override void BuildText(StringBuilder sb, int indentLevel)
	{
		if (this.ChangeType == ChangeTypeEnum.Unknown)
			sb.InsertTabs(indentLevel).Append("Changes not allowed");
		else
			sb.InsertTabs(indentLevel).Append("Changes (").Append(this.ChangeType).Append(") not allowed");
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

	protected override int ImportanceValue => this.Conditions is { Length: > 0 } ? 120 : 20;
}
