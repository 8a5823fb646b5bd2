/*
 * Penalty for a forbidden action, serialized as "not_allowed". BuildText closes the line itself
 * with " NOT ALLOWED." and a newline.
 */
using System.Text;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;

namespace EVDEFEN.FareRule.Results
{
    [JsonObject("not_allowed")]
    public class NotAllowed : Penalty
    {
        public override string ToString()
        {
            return "not allowed";
        }

        public override void BuildText(StringBuilder sb)
            => sb.AppendLine(" NOT ALLOWED.");
    }
}
