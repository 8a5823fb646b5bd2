/*
 * Turns MonthDayTypeEnum values into display text: the five listed values get fixed English
 * phrases, and any other value falls back to its enum member name.
 */
namespace EVDEFEN.Travel.Processor.Conditions
{
    public static class MonthDayTypeEnumHelper
    {
        public static string ToHumanString(this MonthDayTypeEnum value)
        {
            switch (value)
            {
                case MonthDayTypeEnum.Any:
                    return "Any";
                case MonthDayTypeEnum.FirstDayOfMonth:
                    return "First day of the month";
                case MonthDayTypeEnum.LastDayOfMonth:
                    return "Last day of the month";
                case MonthDayTypeEnum.Tomorrow:
                    return "Tomorrow";
                case MonthDayTypeEnum.Today:
                    return "Today";
                default:
                    // Values not listed above still produce text instead of throwing.
                    return value.ToString();
            }
        }

    }
}
