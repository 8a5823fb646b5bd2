/*
 * Refund result allowing a refund, optionally with a penalty and conditions. BuildText writes
 * "Refund allowed", then the penalty fragment, then " if:" with the conditions or a period, and
 * then the base text one level deeper. GetPenaltyAmount turns the penalty into money based on the
 * return amounts held by the result.
 */
using System.Linq;
using System.Text;
using BrivoLio;
using EVDEFEN.FareRule.Parser;
using BelbeRix;

namespace EVDEFEN.FareRule.Results
{
    public class Refund : RefundResultBase
    {
        public Refund(RuleContextEnum ruleContext, Penalty penalty, PenaltyAppliesToEnum? appliesTo, PenaltySelectionLogicEnum? selectionLogic)
            : base(ruleContext, penalty, appliesTo, selectionLogic)
        {
        }

        protected override int ImportanceValue => this.Conditions?.Length > 0 ? 101 : 1;

        public override void BuildText(StringBuilder sb, int indentLevel)
        {
            sb.InsertTabs(indentLevel).Append("Refund allowed");

            this.Penalty?.BuildText(sb);

            if (this.Conditions == null || this.Conditions.Length == 0)
            {
                sb.AppendLine(".");
            }
            else
            {
                sb.AppendLine(" if:");
                foreach (var condition in this.Conditions)
                {
                    condition.BuildText(sb, indentLevel + 1);
                }
            }

            base.BuildText(sb, indentLevel + 1);
        }

        public MoneyValue GetPenaltyAmount()
        {
            if (this.Penalty == null)
                return null;

            // Picks the first amount in the base fare's currency, then in the total's currency,
            // then in the tax total's currency, and finally the first amount of any currency. No
            // conversion takes place.
            if (this.Penalty is PenaltyAmount penaltyAmount)
                return penaltyAmount.Values.FirstOrDefault(x => x.Currency == this.ReturnBaseFare?.Currency) 
                    ?? penaltyAmount.Values.FirstOrDefault(x => x.Currency == this.ReturnTotal?.Currency)
                    ?? penaltyAmount.Values.FirstOrDefault(x => x.Currency == this.ReturnTaxTotal?.Currency)
                    ?? penaltyAmount.Values.FirstOrDefault();

            // The percentage is applied to the base fare, e.g. 10% of 350 gives 35.
            if (this.Penalty is PenaltyPercent penaltyPercent)
                return this.ReturnBaseFare * penaltyPercent.Percent / 100M;

            // A choice between an amount and a percentage is not computed and throws
            // NotSupportedException with the penalty text.
            if (this.Penalty is PenaltyAmountAndPercent penaltyPercentAndAmount)
                throw new System.NotSupportedException($"Penalty calculation is not implemented for selection between amount and percentage value. {penaltyPercentAndAmount}");

            // Any other penalty kind yields plus infinity in the total's currency.
            return MoneyValue.PlusInfinity(this.ReturnTotal?.Currency);
        }
    }
}
