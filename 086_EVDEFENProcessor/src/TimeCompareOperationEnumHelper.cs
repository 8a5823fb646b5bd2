/*
 * Maps each TimeCompareOperationEnum value to a localized label from GlobalStrings. Values without
 * a label fall back to the enum name instead of throwing.
 */
using EVDEFEN.I18n;

namespace EVDEFEN.Processor;

public static class TimeCompareOperationEnumHelper
{
    public static string ToHumanString(this TimeCompareOperationEnum value)
    {
        return value switch
        {
            TimeCompareOperationEnum.NoCheck => GlobalStrings.TimeCompareOperationEnum_NoCheck,
            TimeCompareOperationEnum.Later => GlobalStrings.TimeCompareOperationEnum_Later,
            TimeCompareOperationEnum.Earlier => GlobalStrings.TimeCompareOperationEnum_Earlier,
            TimeCompareOperationEnum.Today => GlobalStrings.TimeCompareOperationEnum_Today,
            _ => value.ToString(),
        };
    }
}
