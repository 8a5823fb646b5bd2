/*
 * Penalty whose amount is set by a calculation rule rather than a number. ToString quotes the
 * calculation's readable text, and BuildText appends it after " with penalty calculated as".
 */
using System.Runtime.CompilerServices;
using System.Text;
using Newtonsoft.Json;

[assembly: InternalsVisibleTo("FareRuleDevelop")]
namespace EVDEFEN.FareRule.Results;

public class PenaltyCalculation : Penalty
{
    [JsonConstructor]
    public PenaltyCalculation(PenaltyCalculationTypeEnum calculationType)
    {
        CalculationType = calculationType;
    }

    public PenaltyCalculationTypeEnum CalculationType { get; }

    public override string ToString()
    {
        return "permitted with penalty \"" + CalculationType.ToHumanString() + "\"";
    }

    public override void BuildText(StringBuilder sb)
    {
        sb.Append(" with penalty calculated as ").Append(CalculationType.ToHumanString());
    }
}
