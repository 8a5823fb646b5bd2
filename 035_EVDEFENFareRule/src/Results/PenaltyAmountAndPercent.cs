/*
 * Penalty that states both fixed amounts and a percentage, with Choose saying which applies.
 * Amounts, percentage and choice all count for similarity. ToString returns "unknown" when no
 * amounts are present. GetWeight adds the amount total to 15 and becomes 0 when there are no
 * amounts. BuildText writes the amounts, then the percentage and the choice.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BrivoLio;
using BelbeRix.Similar;

namespace EVDEFEN.FareRule.Results
{
    public class PenaltyAmountAndPercent : Penalty
    {
        [SimilarAttribute]
        public MoneyValue[] Values { get; }

        [SimilarAttribute]
        public decimal Percent { get; }

        [SimilarAttribute]
        public PenaltySelectionLogicEnum Choose { get; }

        public PenaltyAmountAndPercent(MoneyValue[] values, decimal percent, PenaltySelectionLogicEnum choose)
        {
            this.Values = values;
            this.Percent = percent;
            this.Choose = choose;
        }

        public override string ToString()
        {

            // A null Values makes the lifted comparison false, so null and empty arrays both fall
            // through to "unknown".
            if (this.Values?.Length > 0)
            {
                if (this.Values.Length == 1)
                    return $"permitted with penalty {this.Values[0]} or {this.Percent}%. Get {this.Choose}";

                IEnumerable<string> values = this.Values.Select(x => x.ToString());
                return $"permitted with penalty {string.Join(", ", values)} or {this.Percent}%. Get {this.Choose}";
            }
            else return "unknown";
        }

        /// <summary>
        /// ?? binds more loosely than +, so the whole sum is tested: with Values null the result is
        /// 0, and otherwise, e.g. with amounts 20 and 30, it is 10 + 5 + 50 = 65.
        /// </summary>
        public override int GetWeight()
            => base.GetWeight() + 5 + this.Values?.Sum(x => ((int?)x.Amount) ?? 0) ?? 0;

        public override void BuildText(StringBuilder sb)
        {

            if (this.Values.Length == 1)
                sb.Append(" with penalty ").Append(this.Values[0].ToMoneyString());
            else
            {
                sb.Append(" with penalty: ");
                bool first = true;
                foreach (MoneyValue value in this.Values)
                {
                    if (first) first = false;
                    else sb.Append(", ");

                    sb.Append(value.ToMoneyString());
                }
            }

            // Always added after the amounts, e.g. " or 25%. Get Highest", using the enum name
            // unchanged.
            sb.Append(" or ").Append(this.Percent).Append("%. Get ");
            sb.Append(this.Choose);
        }
    }
}
