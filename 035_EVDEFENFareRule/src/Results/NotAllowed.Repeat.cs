/*
 * Penalty marking the action as forbidden. Its BuildText writes " NOT ALLOWED." and ends the line
 * itself, unlike the other penalty fragments.
 */
using System.Runtime.CompilerServices;
using System.Text;
using Newtonsoft.Json;
using EVDEFEN.Travel.DataFabric;

[assembly: InternalsVisibleTo("FareRuleDevelop")]
namespace EVDEFEN.FareRule.Results;

[JsonObject("not_allowed")]
public class NotAllowed : Penalty
{
    public override string ToString()
    {
        return "not allowed";
    }

    public override void BuildText(StringBuilder sb)
    {
        sb.AppendLine(" NOT ALLOWED.");
    }
}
