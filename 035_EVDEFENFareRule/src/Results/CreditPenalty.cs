/*
 * Penalty stating that the action is allowed by issuing credit of a given type. It serializes
 * under the JSON name "credit". ToString gives a standalone phrase, and BuildText appends a
 * fragment with a leading space for use inside a result sentence.
 */
using System.Runtime.CompilerServices;
using System.Text;
using Newtonsoft.Json;

[assembly: InternalsVisibleTo("FareRuleDevelop")]
namespace EVDEFEN.FareRule.Results;

[JsonObject("credit")]
public class CreditPenalty : Penalty
{
    [JsonConstructor]
    public CreditPenalty(CreditPenaltyTypeEnum creditPenaltyType)
    {
        CreditPenaltyType = creditPenaltyType;
    }

    public CreditPenaltyTypeEnum CreditPenaltyType { get; }

    public override string ToString()
    {
        return $"permitted by issuing {CreditPenaltyType} credit";
    }

    public override void BuildText(StringBuilder sb)
    {
        sb.Append(" permitted by issuing ").Append(CreditPenaltyType).Append(" credit");
    }
}
