using System.Runtime.CompilerServices;
using System.Text;
using BelbeRix;

[assembly: InternalsVisibleTo("FareRuleDevelop")]
namespace EVDEFEN.FareRule.Results;

/// <summary>
/// Result without penalty, applies-to or selection logic. The text is a fixed placeholder line.
/// </summary>
public class NoWaiver : Result
{
	public NoWaiver(RuleContextEnum ruleContext) : base(ruleContext, null, null, null)
	{
	}

	public override void BuildText(StringBuilder sb, int indentLevel)
	{
		sb.InsertTabs(indentLevel).AppendLine("No text for NoWaiver.");
	}
}
