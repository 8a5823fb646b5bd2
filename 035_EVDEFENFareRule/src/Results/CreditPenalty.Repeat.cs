/*
 * A penalty that permits the action by issuing credit of a given type; the enum name is printed as
 * is in both the summary and the built text.
 */
using Newtonsoft.Json;
using System.Text;

namespace EVDEFEN.FareRule.Results
{
    [JsonObject("credit")]
    public class CreditPenalty : Penalty
    {
        [JsonConstructor]
        public CreditPenalty(CreditPenaltyTypeEnum creditPenaltyType)
        {
            this.CreditPenaltyType = creditPenaltyType;
        }

        public CreditPenaltyTypeEnum CreditPenaltyType { get; }


        public override string ToString()
        {
            return $"permitted by issuing {this.CreditPenaltyType} credit";
        }

        /// <summary>
        /// The leading space lets this follow a heading directly, e.g. "Change allowed permitted by
        /// issuing &lt;type&gt; credit".
        /// </summary>
        public override void BuildText(StringBuilder sb)
            => sb.Append(" permitted by issuing ").Append(this.CreditPenaltyType).Append(" credit");
    }
}
