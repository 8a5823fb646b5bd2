/*
 * Turns TTLCompareOperationEnum values into localized display text and reorders arrays of them for
 * display. Both are extension methods with no shared state.
 */
#nullable enable

using System;
using EVDEFEN.I18n;

namespace EVDEFEN.Travel.Processor.Conditions
{
	public static class TTLCompareOperationEnumHelper
	{
		public static string ToHumanString(this TTLCompareOperationEnum value)
		{
			// Values without a case fall back to the enum member name, unlocalized.
			switch (value)
			{
				case TTLCompareOperationEnum.Expired:
					return GlobalStrings.TTLCompareOperationEnum_Expired;

				case TTLCompareOperationEnum.Later:
					return GlobalStrings.TTLCompareOperationEnum_Later;

				case TTLCompareOperationEnum.Earlier:
					return GlobalStrings.TTLCompareOperationEnum_Earlier;

				case TTLCompareOperationEnum.Today:
					return GlobalStrings.TTLCompareOperationEnum_Today;

				default:
					return value.ToString();
					
			}

		}

		public static TTLCompareOperationEnum[] ToHumanOrder(this TTLCompareOperationEnum[] value)
		{
			int expiredIndex = Array.IndexOf(value, TTLCompareOperationEnum.Expired);
			int todayIndex   = Array.IndexOf(value, TTLCompareOperationEnum.Today);

			// Swaps in place and returns the same array. If Today is absent, todayIndex is -1 and
			// no swap happens. For example, [Expired, Later, Today] becomes [Today, Later,
			// Expired].
			if (expiredIndex >= 0 && expiredIndex < todayIndex)
			{
				value[expiredIndex] = TTLCompareOperationEnum.Today;
				value[todayIndex]   = TTLCompareOperationEnum.Expired;
			}
			return value;
		}
	}
}
