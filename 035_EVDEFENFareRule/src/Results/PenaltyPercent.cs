/*
 * Penalty given as a percentage, which is the only member compared for similarity. It is written
 * as "permitted with penalty N%" on its own and as " with penalty N%" inside result text.
 */
using System.Text;
using BelbeRix.Similar;

namespace EVDEFEN.FareRule.Results
{
    public class PenaltyPercent : Penalty
    {
        [SimilarAttribute]
        public decimal Percent { get; }

        public PenaltyPercent(decimal percent)
        {
            this.Percent = percent;
        }

        /// <summary>
        /// 10 + 5000 + the percent cast to int, so 12.75% gives 5022.
        /// </summary>
        public override int GetWeight() => base.GetWeight() + 5000 + (int)(this.Percent);

        public override string ToString()
        {
            return $"permitted with penalty {this.Percent}%";
        }

        public override void BuildText(StringBuilder sb)
            => sb.Append(" with penalty ").Append(this.Percent).Append("%");
    }
}
