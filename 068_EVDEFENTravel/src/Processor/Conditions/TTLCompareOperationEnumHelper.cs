/*
 * Extension methods that turn TTLCompareOperationEnum values into localized display strings and
 * put an array of them into display order, with Today placed ahead of Expired.
 */
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using System.ComponentModel.DataAnnotations;
using EVDEFEN.I18n;

namespace EVDEFEN.Travel.Processor.Conditions;

public static class TTLCompareOperationEnumHelper
{
    public static string ToHumanString(this TTLCompareOperationEnum value)
    {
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
        }

        // Values without a case here fall back to the enum member name.
        return value.ToString();
    }

    public static TTLCompareOperationEnum[] ToHumanOrder(this TTLCompareOperationEnum[] value)
    {
        var idx1 = Array.IndexOf(value, TTLCompareOperationEnum.Expired);
        var idx2 = Array.IndexOf(value, TTLCompareOperationEnum.Today);

        // A swap happens only when Expired comes before Today, and the array is changed in place
        // and returned as the same instance. For example, [Expired, Later, Today] becomes [Today,
        // Later, Expired]. If Today is missing, idx2 is -1 and nothing moves.
        if (idx1 >= 0 && idx1 < idx2)
        {
            value[idx1] = TTLCompareOperationEnum.Today;
            value[idx2] = TTLCompareOperationEnum.Expired;
        }

        return value;
    }
}
