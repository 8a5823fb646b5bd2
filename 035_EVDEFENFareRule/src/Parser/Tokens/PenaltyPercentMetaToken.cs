/*
 * Penalty given as a percentage: on init, Percent is copied from the first PercentToken in
 * Aggregated, and First throws if there is none.
 */
using System.Linq;

namespace EVDEFEN.FareRule.Parser.Tokens
{
	public class PenaltyPercentMetaToken : MetaTokenBase
	{
		protected override void OnInit()
		{
			var percentToken = Aggregated.OfType<PercentToken>().First();
			Percent = percentToken.Percent;
		}


		protected override TokenBase[] OnAggregate(int sentenceId, TextPart aggregateFrom)
		{
			return null;
		}


		public decimal Percent { get; set; }
	}
}
