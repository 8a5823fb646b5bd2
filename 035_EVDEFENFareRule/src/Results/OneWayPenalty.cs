/*
 * Penalty for an action permitted less the applicable one-way fare, serialized as "oneway". The
 * same phrase is used for ToString and for the text fragment.
 */
using System.Text;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;

namespace EVDEFEN.FareRule.Results
{
    [JsonObject("oneway")]
    public class OneWayPenalty : Penalty
    {
        public override string ToString()
        {
            return "permitted less oneway applicable fare";
        }

        public override void BuildText(StringBuilder sb)
            => sb.Append(" permitted less oneway applicable fare");
    }
}
