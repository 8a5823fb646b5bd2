/*
 * Token carrying a percentage read from sentence text; Percent is fixed at construction.
 */
namespace EVDEFEN.FareRule.Parser.Tokens
{
	public class PercentToken : TokenBase
	{
		public PercentToken(int sentenceId, TextPart textPart, decimal percent)
			: base(sentenceId, textPart)
		{
			Percent = percent;
		}


		public decimal Percent { get; }
	}
}
