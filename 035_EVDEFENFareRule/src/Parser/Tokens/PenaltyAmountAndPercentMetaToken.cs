/*
 * Holds a penalty given as money amounts plus a percentage. On init it copies the amount of each
 * MoneyToken in Aggregated, takes Percent from the first PercentToken in Aggregated2 (throwing if
 * there is none), and resets Choose to Any.
 */
using System;
using System.Linq;
using EVDEFEN.FareRule.Results;

namespace EVDEFEN.FareRule.Parser.Tokens
{
	public class PenaltyAmountAndPercentMetaToken : MetaDoubleTokenBase
	{
		protected override void OnInit()
		{
			Amounts = Aggregated.OfType<MoneyToken>().Select(x => x.Amount).ToArray();
			var percentToken = Aggregated2.OfType<PercentToken>().First();
			Percent = percentToken.Percent;

			Choose = PenaltySelectionLogicEnum.Any;
		}


		protected override TokenBase[] OnAggregate(int sentenceId, TextPart aggregateFrom)
		{
			return null;
		}


		public BrivoLio.MoneyValue[] Amounts { get; set; } = Array.Empty<BrivoLio.MoneyValue>();

		public decimal Percent { get; set; }

		public PenaltySelectionLogicEnum Choose { get; set; }
	}
}
