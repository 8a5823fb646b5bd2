/*
 * Turns a CompareAmountTypeEnum value into a localized display word for its three known members.
 */
using BelbeRix;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
    public static class AmountTypeEnumHelper
    {
        public static string ToHumanString(this CompareAmountTypeEnum value)
        {
            switch (value)
            {
                case CompareAmountTypeEnum.Total:
                    return "total".Localize();

                case CompareAmountTypeEnum.Fare:
                    return "fare".Localize();

                case CompareAmountTypeEnum.Tax:
                    return "tax".Localize();

                // Any other value falls back to its enum name, without localization.
                default:
                    return value.ToString();
            }
        }
    }
}
