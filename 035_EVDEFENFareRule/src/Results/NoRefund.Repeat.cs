/*
 * A refund result forbidding refund, built with a NotAllowed penalty. It renders as one line, or
 * as a heading followed by nested conditions.
 */
using System.Text;
using BelbeRix;

namespace EVDEFEN.FareRule.Results
{
    public class NoRefund : RefundResultBase
    {
        public NoRefund(RuleContextEnum ruleContext) : base(ruleContext, new NotAllowed(), null, null)
        {
        }

        /// <summary>
        /// 120 with conditions, 20 without, each 10 above FullRefund's values.
        /// </summary>
        protected override int ImportanceValue => this.Conditions?.Length > 0 ? 120 : 20;

        public override void BuildText(StringBuilder sb, int indentLevel)
        {
            // Null and empty condition arrays both take this single-line branch.
            if (this.Conditions == null || this.Conditions.Length == 0)
            {
                sb.InsertTabs(indentLevel).AppendLine("No refund.");
            }
            else
            {
                sb.InsertTabs(indentLevel).AppendLine("No refund if:");
                foreach (var condition in this.Conditions)
                {
                    condition.BuildText(sb, indentLevel + 1);
                }
            }
        }
    }
}
