/*
 * Marks a no-change discount. It passes no penalty, applies-to or selection logic to the base,
 * writes fixed placeholder text and has zero importance.
 */
using System.Text;
using EVDEFEN.FareRule.Parser;
using BelbeRix;

namespace EVDEFEN.FareRule.Results
{
    public class NoChangesDiscount : ChangeResultBase
    {
        [Newtonsoft.Json.JsonConstructor]
        public NoChangesDiscount( ChangeTypeEnum changeType, RuleContextEnum ruleContext)
            : base(changeType, ruleContext, null, null, null, PreconditionEnum.None, ChangeProcedureEnum.None)
        {
        }

        /// <summary>
        /// Adds 1500 to whatever weight the base class computes.
        /// </summary>
        public override int GetWeight() => base.GetWeight() + 1500;

        public override void BuildText(StringBuilder sb, int indentLevel)
            => sb.InsertTabs(indentLevel).AppendLine("No text for NoChangesDiscount.");

        protected override int ImportanceValue => 0;
    }
}
