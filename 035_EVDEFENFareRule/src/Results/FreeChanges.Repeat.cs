/*
 * Renders a free-of-charge change permission. The base receives a new NoPenalty, and the text is a
 * heading line with any conditions nested beneath it.
 */
using System.Text;
using EVDEFEN.FareRule.Parser;
using BelbeRix;

namespace EVDEFEN.FareRule.Results
{
    public class FreeChanges : ChangeResultBase
    {
        [Newtonsoft.Json.JsonConstructor]
        public FreeChanges(RuleContextEnum ruleContext, ChangeTypeEnum changeType)
            : base(changeType, ruleContext, new NoPenalty(),  null,null, PreconditionEnum.None, ChangeProcedureEnum.None)
        {
        }

        public override void BuildText(StringBuilder sb, int indentLevel)
        {
            if (this.ChangeType == ChangeTypeEnum.Unknown)
                sb.InsertTabs(indentLevel).Append("Free of charge change allowed");
            else
                sb.InsertTabs(indentLevel).Append("Free of charge change (").Append(this.ChangeType).Append(") allowed");

            // Unlike Changes, no penalty phrase is appended and base.BuildText is never called. A
            // null or empty conditions array ends the line with a period.
            if (this.Conditions == null || this.Conditions.Length == 0)
            {
                sb.AppendLine(".");
            }
            else
            {
                sb.AppendLine(":");
                foreach (FareRuleCondition condition in this.Conditions)
                {
                    condition.BuildText(sb, indentLevel + 1);
                }
            }
        }

        /// <summary>
        /// Ranks 10 above the matching Changes values: 110 versus 100 with conditions, 10 versus 1
        /// without.
        /// </summary>
        protected override int ImportanceValue => this.Conditions?.Length > 0 ? 110 : 10;
    }
}
