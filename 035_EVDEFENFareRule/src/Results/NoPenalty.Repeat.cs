/*
 * A penalty meaning the action costs nothing; its phrase has a leading space so it can follow a
 * heading on the same line.
 */
using System.Text;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;

namespace EVDEFEN.FareRule.Results
{
    public class NoPenalty : Penalty
    {
        public override string ToString()
        {
            return "permitted without penalty";
        }

        /// <summary>
        /// Weight is 11: Penalty's base value of 10 plus one.
        /// </summary>
        public override int GetWeight() => base.GetWeight() + 1;

        public override void BuildText(StringBuilder sb)
            => sb.Append(" without penalty");
    }
}
