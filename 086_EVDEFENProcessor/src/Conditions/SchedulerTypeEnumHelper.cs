/*
 * Maps scheduler types to localized display strings from GlobalStrings. Any value without a case
 * falls back to the enum's own ToString text.
 */
namespace EVDEFEN.Processor.Conditions;

using I18n;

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
