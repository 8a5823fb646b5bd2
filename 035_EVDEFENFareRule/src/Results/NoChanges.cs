/*
 * Change result for changes that are not permitted. It always hands a NotAllowed penalty and no
 * applies-to, selection logic, precondition or procedure to the base. BuildText writes "Changes
 * not allowed", with the change type in brackets unless it is Unknown. It closes with a period, or
 * with a colon followed by each condition one level deeper.
 */
using System.Text;
using EVDEFEN.FareRule.Parser;
using BelbeRix;

namespace EVDEFEN.FareRule.Results
{
    public class NoChanges : ChangeResultBase
    {
        [Newtonsoft.Json.JsonConstructor]
        public NoChanges( RuleContextEnum ruleContext, ChangeTypeEnum changeType)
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
            {
                sb.AppendLine(".");
            }
            else
            {
                sb.AppendLine(":");
                foreach (var condition in this.Conditions)
                {
                    condition.BuildText(sb, indentLevel + 1);
                }
            }
        }

        /// <summary>
        /// A null Conditions makes the lifted comparison false, so null is treated like an empty
        /// array and gives 20; one or more conditions give 120.
        /// </summary>
        protected override int ImportanceValue => this.Conditions?.Length > 0 ? 120 : 20;
    }
}
