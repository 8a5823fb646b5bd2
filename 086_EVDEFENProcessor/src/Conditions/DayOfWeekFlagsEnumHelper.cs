/*
 * Maps a DayOfWeekFlagsEnum value to a localized day name, used when titles list the selected
 * weekdays. NoSelection yields an empty string.
 */
using EVDEFEN.I18n;
using BelbeRix.Similar;

namespace EVDEFEN.Processor.Conditions
{
    public static class DayOfWeekFlagsEnumHelper
    {
        public static string ToHumanString(this DayOfWeekFlagsEnum value)
        {
            switch (value)
            {
                case DayOfWeekFlagsEnum.NoSelection:
                    return string.Empty;
                case DayOfWeekFlagsEnum.Sunday:
                    return GlobalStrings.DayOfWeekFlagsEnum_Sunday;
                case DayOfWeekFlagsEnum.Monday:
                    return GlobalStrings.DayOfWeekFlagsEnum_Monday;
                case DayOfWeekFlagsEnum.Tuesday:
                    return GlobalStrings.DayOfWeekFlagsEnum_Tuesday;
                case DayOfWeekFlagsEnum.Wednesday:
                    return GlobalStrings.DayOfWeekFlagsEnum_Wednesday;
                case DayOfWeekFlagsEnum.Thursday:
                    return GlobalStrings.DayOfWeekFlagsEnum_Thursday;
                case DayOfWeekFlagsEnum.Friday:
                    return GlobalStrings.DayOfWeekFlagsEnum_Friday;
                case DayOfWeekFlagsEnum.Saturday:
                    return GlobalStrings.DayOfWeekFlagsEnum_Saturday;

                default:
                    // Any value without a case, such as a combination of several day flags, falls
                    // back to the enum's own ToString text, which is not localized.
                    return value.ToString();
            }
        }
    }
}
