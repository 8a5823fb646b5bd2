/*
 * Token carrying a duration read from sentence text; Period is fixed at construction.
 */
using System;

namespace EVDEFEN.FareRule.Parser.Tokens
{
	public class TimePeriodToken : TokenBase
	{
		public TimePeriodToken(int sentenceId, TextPart textPart, TimeSpan period)
			: base(sentenceId, textPart)
		{
			Period = period;
		}


		public TimeSpan Period { get; }
	}
}
