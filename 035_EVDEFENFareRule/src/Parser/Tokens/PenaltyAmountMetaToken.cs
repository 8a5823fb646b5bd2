/*
 * Penalty given only as money: on init, Amounts gets the amount of each MoneyToken in Aggregated,
 * in order, replacing its initial empty array.
 */
using System;
using System.Linq;

namespace EVDEFEN.FareRule.Parser.Tokens
{
	public class PenaltyAmountMetaToken : MetaTokenBase
	{
		protected override void OnInit()
		{
			Amounts = Aggregated.OfType<MoneyToken>().Select(x => x.Amount).ToArray();
		}


		protected override TokenBase[] OnAggregate(int sentenceId, TextPart aggregateFrom)
		{
			return null;
		}


		public BrivoLio.MoneyValue[] Amounts { get; set; } = Array.Empty<BrivoLio.MoneyValue>();
	}
}
