/*
 * Penalty made of one or more fixed money amounts, with a flag for deducting the one-way fare.
 * Both the amounts and the flag count for similarity, and the flag is left out of JSON while
 * false. ToString builds a standalone phrase, GetWeight ranks by the amount total, and BuildText
 * writes the fragment placed after a result's headline.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;

namespace EVDEFEN.FareRule.Results
{
    public class PenaltyAmount : Penalty
    {
        [SimilarAttribute]
        public MoneyValue[] Values { get; }

        [SimilarAttribute]
        [Newtonsoft.Json.JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool OneWayDeduction { get; }

        public PenaltyAmount(MoneyValue[] values, bool oneWayDeduction)
        {
            this.Values = values;
            this.OneWayDeduction = oneWayDeduction;
        }

        public override string ToString()
        {
            // Zero values give "unknown". One value returns just that value's text whatever the
            // flag says. Two or more values are joined with commas inside a sentence that depends
            // on OneWayDeduction.
            if (this.Values.Length != 0)
            {
                if (this.Values.Length == 1)
                    return this.Values[0].ToString();

                IEnumerable<string> values = this.Values.Select(x => x.ToString());
                if (this.OneWayDeduction)
                    return "permitted, deducting the one-way fare and a penalty of " + string.Join(", ", values);
                else
                    return "permitted with penalty " + string.Join(", ", values);
            }
            else return "unknown";
        }

        /// <summary>
        /// 10 from the base, plus 5, plus each amount cast to int with any fraction dropped; a null
        /// cast result counts as 0. Amounts 40 and 60.9 weigh 10 + 5 + 40 + 60 = 115.
        /// </summary>
        public override int GetWeight() => base.GetWeight() + 5 + this.Values.Sum(x => ((int?)x.Amount) ?? 0);

        public override void BuildText(StringBuilder sb)
        {
            // The lead-in depends only on the flag, e.g. " with penalty" when no one-way fare is
            // deducted.
            if (this.OneWayDeduction)
                sb.Append(" deducting the one-way fare and penalty of");
            else
            {
                sb.Append(" with penalty");
            }

            // A single value gives " with penalty A"; several give " with penalty: A, B", with
            // commas placed only between values.
            if (this.Values.Length == 1)
                sb.Append(' ').Append(this.Values[0].ToMoneyString());
            else
            {
                sb.Append(": ");
                bool first = true;
                foreach (MoneyValue value in this.Values)
                {
                    if (first) first = false;
                    else sb.Append(", ");

                    sb.Append(value.ToMoneyString());
                }
            }
        }
    }
}
