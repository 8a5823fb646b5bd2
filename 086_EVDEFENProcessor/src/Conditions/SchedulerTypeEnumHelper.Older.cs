/*
 * Maps the three listed scheduler types to localized display strings from GlobalStrings; any other
 * value shows its enum name instead, so a new member needs a case here to get a localized label.
 */
using EVDEFEN.I18n;

namespace EVDEFEN.Processor.Conditions
{
    public static class SchedulerTypeEnumHelper
    {
        public static string ToHumanString(this SchedulerTypeEnum value)
        {
            switch (value)
            {
                case SchedulerTypeEnum.CustomPeriod:
                    return GlobalStrings.SchedulerTypeEnum_CustomPeriod;
                case SchedulerTypeEnum.Holidays:
                    return GlobalStrings.SchedulerTypeEnum_Holidays;
                case SchedulerTypeEnum.BusinessDays:
                    return GlobalStrings.SchedulerTypeEnum_BusinessDays;
                default:
                    return value.ToString();
            }
        }
    }
}
