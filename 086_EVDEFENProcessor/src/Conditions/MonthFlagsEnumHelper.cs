/*
 * Gives each single month a three-letter English label and NoSelection an empty string; any other
 * value, such as several months combined, falls to the enum's own ToString.
 */
using EVDEFEN.I18n;

namespace EVDEFEN.Processor.Conditions;

public static class MonthFlagsEnumHelper
{
    public static string ToHumanString(this MonthFlagsEnum value)
    {
        switch (value)
        {
            case MonthFlagsEnum.NoSelection:
                return string.Empty;
            case MonthFlagsEnum.Jan:
                return "Jan";
            case MonthFlagsEnum.Feb:
                return "Feb";
            case MonthFlagsEnum.Mar:
                return "Mar";
            case MonthFlagsEnum.Apr:
                return "Apr";
            case MonthFlagsEnum.May:
                return "May";
            case MonthFlagsEnum.Jun:
                return "Jun";
            case MonthFlagsEnum.Jul:
                return "Jul";
            case MonthFlagsEnum.Aug:
                return "Aug";
            case MonthFlagsEnum.Sep:
                return "Sep";
            case MonthFlagsEnum.Oct:
                return "Oct";
            case MonthFlagsEnum.Nov:
                return "Nov";
            case MonthFlagsEnum.Dec:
                return "Dec";
            default:
                // Example: Jan combined with Feb matches no case label, so the result is whatever
                // ToString gives for that combination.
                return value.ToString();
        }
    }
}
