/*
 * On init, Date is taken from the first DateToken in Aggregated, and First throws if there is
 * none. OnAggregate contributes nothing and returns null.
 */
using System.Linq;
using BelbeRix;

namespace EVDEFEN.FareRule.Parser.Tokens
{
	public class TicketingAfterMetaToken : MetaTokenBase
	{
		protected override void OnInit()
		{
			var tokens = Aggregated.OfType<DateToken>().ToArray();
			Date = tokens.First().Date;
		}


		public Date Date { get; set; }


		protected override TokenBase[] OnAggregate(int sentenceId, TextPart aggregateFrom)
		{
			return null;
		}
	}
}
