/*
 * Marks a no-refund discount with no penalty or other data, fixed placeholder text and zero
 * importance.
 */
using System.Text;
using BelbeRix;

namespace EVDEFEN.FareRule.Results
{
    public class NoRefundDiscount : RefundResultBase
    {
        public NoRefundDiscount(RuleContextEnum ruleContext) : base(ruleContext, null, null, null)
        {
        }

        protected override int ImportanceValue => 0;

        /// <summary>
        /// Adds 1500 to whatever weight the base class computes.
        /// </summary>
        public override int GetWeight() => base.GetWeight() + 1500;

        public override void BuildText(StringBuilder sb, int indentLevel)
            => sb.InsertTabs(indentLevel).AppendLine("No text for NoRefundDiscount.");
    }
}
