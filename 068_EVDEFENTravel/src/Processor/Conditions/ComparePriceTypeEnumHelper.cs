/*
 * Gives ComparePriceTypeEnum values their localized labels. Unknown becomes an empty string, and
 * any other unhandled value its enum name. The lowercase variant lowercases every label except
 * Total, which is returned unchanged.
 */
using BelbeRix;

namespace EVDEFEN.Travel.Processor.Conditions
{
    public static class ComparePriceTypeEnumHelper
    {
        public static string ToHumanString(this ComparePriceTypeEnum value)
        {
            switch (value)
            {
                case ComparePriceTypeEnum.AdtTotal:
                    return I18n.GlobalStrings.ComparePriceTypeEnum_AdtTotal;
                case ComparePriceTypeEnum.Total:
                    return I18n.GlobalStrings.ComparePriceTypeEnum_Total;
                case ComparePriceTypeEnum.Unknown:
                    return string.Empty;
            }
            return value.ToString();
        }

        public static string ToHumanStringLower(this ComparePriceTypeEnum value)
        {
            var ret = value switch
            {
                ComparePriceTypeEnum.Total => ToHumanString(value),
                _ => ToHumanString(value).ToLower()
            };
            return ret;
        }
    }
}
