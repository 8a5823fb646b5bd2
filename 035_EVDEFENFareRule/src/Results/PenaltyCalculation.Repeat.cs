/*
 * A penalty whose amount comes from a calculation method; ToString and BuildText both turn that
 * method into a phrase through PenaltyCalculationTypeEnumHelper.
 */
using System.Text;
using Newtonsoft.Json;
using BelbeRix;

namespace EVDEFEN.FareRule.Results
{
    public class PenaltyCalculation : Penalty
    {
        [JsonConstructor]
        public PenaltyCalculation(PenaltyCalculationTypeEnum calculationType)
        {
            this.CalculationType = calculationType;
        }

        public PenaltyCalculationTypeEnum CalculationType { get; }

        public override string ToString()
        {
            return "permitted with penalty \"" + this.CalculationType.ToHumanString() + "\"";
        }

        /// <summary>
        /// For FareAmountApplicable this appends " with penalty calculated as the amount paid minus
        /// the normal one-way fare".
        /// </summary>
        public override void BuildText(StringBuilder sb)
            => sb.Append(" with penalty calculated as ").Append(this.CalculationType.ToHumanString());
    }
}
