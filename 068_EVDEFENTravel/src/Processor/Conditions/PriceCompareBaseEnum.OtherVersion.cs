/*
 * Lists price comparison modes; ToHumanString returns the member name unchanged, so SumEqual reads
 * "SumEqual".
 */
namespace EVDEFEN.Travel.Processor.Conditions
{
	public enum PriceCompareBaseEnum
	{
		Any,
		LessThanAny,
		MoreThanAny,
		SumGreaterThan,
		SumLessThan,
		SumEqual
	}

	public static class PriceCompareBaseEnumHelper
	{
		public static string ToHumanString(this PriceCompareBaseEnum value)
		{
			return value.ToString();
		}
	}
}
