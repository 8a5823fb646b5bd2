/*
 * Maps each compare-amount type to its localized display word, with a separate resource key per
 * known member.
 */
using BelbeRix;
using BelbeRix.Similar;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public static class AmountTypeEnumHelper
{
    public static string ToHumanString(this CompareAmountTypeEnum value)
    {
        // Any member not listed falls back to its enum name, which is not localized.
        return value switch
        {
            CompareAmountTypeEnum.Total => ResourceExtender.Localize("total"),
            CompareAmountTypeEnum.Fare => ResourceExtender.Localize("fare"),
            CompareAmountTypeEnum.Tax => ResourceExtender.Localize("tax"),
            _ => value.ToString()
        };
    }
}
