/*
 * Turns a BeforeAfterCompareOperationEnum value into its localized display text from
 * GlobalStrings, for Later and Earlier.
 */
using EVDEFEN.I18n;

namespace EVDEFEN.Processor;

public static class BeforeAfterCompareOperationEnumHelper
{
    public static string ToHumanString(this BeforeAfterCompareOperationEnum value)
    {
        switch (value)
        {
            case BeforeAfterCompareOperationEnum.Later:
                return GlobalStrings.BeforeAfterCompareOperationEnum_Later;
            case BeforeAfterCompareOperationEnum.Earlier:
                return GlobalStrings.BeforeAfterCompareOperationEnum_Earlier;
            // Any other value returns its enum name, or its number if the value is undefined,
            // instead of throwing.
            default:
                return value.ToString();
        }
    }
}
