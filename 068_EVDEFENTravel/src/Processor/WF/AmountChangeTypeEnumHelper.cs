/*
 * Turns an AmountChangeTypeEnum value into display text: each of the three named members maps to a
 * fixed phrase passed through Localize().
 */
using BelbeRix;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// Расширение для типа AmountChangeTypeEnum
    /// </summary>
    public static class AmountChangeTypeEnumHelper
    {
        /// <summary>
        /// Получение онтологического представления
        /// </summary>
        public static string ToHumanString(this AmountChangeTypeEnum value)
        {
            switch (value)
            {
                case AmountChangeTypeEnum.NoMatter:
                    return "any".Localize();
                case AmountChangeTypeEnum.CurrencyRates:
                    return "increase of currency exchange rate".Localize();
                case AmountChangeTypeEnum.NonCurrencyRates:
                    return "not currency exchange rate".Localize();
                // Any value outside the three cases, such as a newly added member or an undefined
                // numeric value cast to the enum, falls back to its plain enum name and is not
                // localized.
                default:
                    return value.ToString();
            }
        }
    }
}
