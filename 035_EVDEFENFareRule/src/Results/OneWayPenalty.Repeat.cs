/*
 * Penalty stating that the action is permitted less the applicable one-way fare. It serializes
 * under the JSON name "oneway", and ToString and BuildText write the same phrase.
 */
using System.Runtime.CompilerServices;
using System.Text;
using Newtonsoft.Json;

[assembly: InternalsVisibleTo("FareRuleDevelop")]
namespace EVDEFEN.FareRule.Results;

[JsonObject("oneway")]
public class OneWayPenalty : Penalty
{
    public override string ToString()
    {
        return "permitted less oneway applicable fare";
    }

    public override void BuildText(StringBuilder sb)
    {
        sb.Append(" permitted less oneway applicable fare");
    }
}
