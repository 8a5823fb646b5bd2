/*
 * Renders a change permission as indented text and rates its importance. The heading, penalty
 * phrase and closing punctuation form one line, and any conditions and the base-class text follow
 * on deeper levels.
 */
using System.Text;
using BrivoLio;
using EVDEFEN.FareRule.Parser;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.FareRule.Results
{
    public class Changes : ChangeResultBase
    {
        [Newtonsoft.Json.JsonConstructor]
        public Changes(RuleContextEnum ruleContext, ChangeTypeEnum changeType,
            Penalty penalty, PenaltyAppliesToEnum? appliesTo, PenaltySelectionLogicEnum? penaltySelectionLogic,
            PreconditionEnum precondition, ChangeProcedureEnum changeProcedure)
            : base(changeType, ruleContext, penalty, appliesTo, penaltySelectionLogic, precondition, changeProcedure)
        {
        }

        public override void BuildText(StringBuilder sb, int indentLevel)
        {
            if (this.ChangeType == ChangeTypeEnum.Unknown)
                sb.InsertTabs(indentLevel).Append("Change allowed");
            else
                sb.InsertTabs(indentLevel).Append("Change (").Append(this.ChangeType).Append(") allowed");

            // The penalty phrase starts with a space and is appended to the heading, before the
            // period or " if:".
            this.Penalty?.BuildText(sb);

            if (this.Conditions == null || this.Conditions.Length == 0)
            {
                sb.AppendLine(".");
            }
            else
            {
                sb.AppendLine(" if:");
                foreach (FareRuleCondition condition in this.Conditions)
                {
                    condition.BuildText(sb, indentLevel + 1);
                }
            }

            // Base-class text comes after all conditions, one level deeper, whether or not any
            // conditions exist.
            base.BuildText(sb, indentLevel + 1);
        }

        /// <summary>
        /// Conditional permissions rank 100, unconditional ones 1.
        /// </summary>
        protected override int ImportanceValue => this.Conditions?.Length > 0 ? 100 : 1;
    }
}
