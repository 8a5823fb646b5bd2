/*
 * Penalty meaning the action costs nothing. Its weight is one more than the base of 10, so 11. In
 * result text it appears as " without penalty".
 */
using System.Runtime.CompilerServices;
using System.Text;
using Newtonsoft.Json;
using EVDEFEN.Travel.DataFabric;

[assembly: InternalsVisibleTo("FareRuleDevelop")]
namespace EVDEFEN.FareRule.Results;

public class NoPenalty : Penalty
{
    public override string ToString()
    {
        return "permitted without penalty";
    }

    public override int GetWeight()
    {
        return base.GetWeight() + 1;
    }

    public override void BuildText(StringBuilder sb)
    {
        sb.Append(" without penalty");
    }
}
