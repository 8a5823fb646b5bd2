/*
 * A refund result granting the full amount, built with a NoPenalty. It renders as one line, or as
 * a heading with its conditions nested beneath.
 */
using System.Text;
using BelbeRix;

namespace EVDEFEN.FareRule.Results
{
    public class FullRefund : RefundResultBase
    {
        public FullRefund(RuleContextEnum ruleContext) : base(ruleContext, new NoPenalty(), null, null)
        {
        }

        /// <summary>
        /// 110 with conditions, otherwise 10, the same values FreeChanges uses.
        /// </summary>
        protected override int ImportanceValue => this.Conditions?.Length > 0 ? 110 : 10;

        public override void BuildText(StringBuilder sb, int indentLevel)
        {
            // Null and empty condition arrays both give the single line "Full refund permitted.".
            if (this.Conditions == null || this.Conditions.Length == 0)
            {
                sb.InsertTabs(indentLevel).AppendLine("Full refund permitted.");
            }
            else
            {
                sb.InsertTabs(indentLevel).AppendLine("Full refund permitted if:");
                foreach (var condition in this.Conditions)
                {
                    condition.BuildText(sb, indentLevel + 1);
                }
            }
        }
    }
}
