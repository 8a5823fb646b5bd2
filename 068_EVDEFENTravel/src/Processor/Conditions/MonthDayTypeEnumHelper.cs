/*
 * Gives MonthDayTypeEnum values short English labels for display, for example "First day of the
 * month" for FirstDayOfMonth. Any value without a case falls back to the member name from
 * ToString.
 */
namespace EVDEFEN.Travel.Processor.Conditions
{
    public static class MonthDayTypeEnumHelper
    {
        public static string ToHumanString( this MonthDayTypeEnum value )
        {
            switch( value )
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
                    return value.ToString();
            }
        }
    }
}
