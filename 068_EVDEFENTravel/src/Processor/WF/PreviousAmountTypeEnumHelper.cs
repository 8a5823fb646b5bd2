/*
 * Turns each PreviousAmountTypeEnum value into a localized phrase for display.
 */
using BelbeRix;

namespace EVDEFEN.Travel.Processor.WF
{
    public static class PreviousAmountTypeEnumHelper
    {
        public static string ToHumanString(this PreviousAmountTypeEnum value)
        {
            switch (value)
            {
                case PreviousAmountTypeEnum.FirstPQ:
                    return "original value".Localize();
                case PreviousAmountTypeEnum.Reference:
                    return "reference value".Localize();
                case PreviousAmountTypeEnum.LastPQ:
                    return "value from last PQ".Localize();
                case PreviousAmountTypeEnum.Previous:
                    return "value from last attempt".Localize();
                default:
                    // Values with no case here fall back to the enum name, which is not localized.
                    return value.ToString();
            }
        }
    }
}
