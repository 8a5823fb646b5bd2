/*
 * A result stating that no waiver applies; it passes no penalty or other data to Result and writes
 * fixed placeholder text.
 */
using System.Text;
using BelbeRix;

namespace EVDEFEN.FareRule.Results
{
    public class NoWaiver : Result
    {
        public NoWaiver(RuleContextEnum ruleContext) :
            base(ruleContext, null, null, null)
        {
        }

        public override void BuildText(StringBuilder sb, int indentLevel) => sb.InsertTabs(indentLevel).AppendLine("No text for NoWaiver.");
    }
}
