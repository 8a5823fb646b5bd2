/*
 * Describes a permitted ticket change as a result with a change type, an optional penalty and
 * optional conditions, and renders it as indented English text. BuildText writes the headline,
 * lets the penalty add its own wording to the same line, then lists each condition one level
 * deeper before the base class adds its part. ImportanceValue ranks a conditional change well
 * above an unconditional one.
 */
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using Newtonsoft.Json;
using EVDEFEN.FareRule.Parser;
using BelbeRix;

[assembly: InternalsVisibleTo("FareRuleDevelop")]
namespace EVDEFEN.FareRule.Results;

public class Changes : ChangeResultBase
{
	[JsonConstructor]
	public Changes(RuleContextEnum ruleContext, ChangeTypeEnum changeType, Penalty penalty, PenaltyAppliesToEnum? appliesTo, PenaltySelectionLogicEnum? penaltySelectionLogic, PreconditionEnum precondition, ChangeProcedureEnum changeProcedure) 
		: base(changeType, ruleContext, penalty, appliesTo, penaltySelectionLogic, precondition, changeProcedure)
	{
	}

	/// <summary>
	/// What the changed ticket inherits from the original one, e.g. a non-refundable fare stays
	/// non-refundable after the change. Set from the sentences around the change.
	/// </summary>
	public InheritanceEnum Inheritance { get; set; }

	public override void BuildText(StringBuilder sb, int indentLevel)
	{
		if (this.ChangeType == ChangeTypeEnum.Unknown)
			sb.InsertTabs(indentLevel).Append("Change allowed");
		else
			sb.InsertTabs(indentLevel).Append("Change (").Append(this.ChangeType).Append(") allowed");
		// The penalty adds its words before the closing period or " if:", so a PenaltyPercent of
		// 10 gives "Change allowed with penalty 10%."
		this.Penalty?.BuildText(sb);
		if (this.Conditions == null || this.Conditions.Length == 0)
			sb.AppendLine(".");
		else
		{
			sb.AppendLine(" if:");
			foreach (var cond in this.Conditions)
			{
				cond.BuildText(sb, indentLevel + 1);
			}
		}

		// The base output comes after the conditions, one indent deeper than the headline.
		base.BuildText(sb, indentLevel + 1);
	}

	/// <summary>
	/// 100 when at least one condition exists, 1 when Conditions is null or empty.
	/// </summary>
	protected override int ImportanceValue => this.Conditions is { Length: > 0 } ? 100 : 1;
}
