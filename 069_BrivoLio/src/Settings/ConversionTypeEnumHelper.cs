/*
 * Maps ConversionTypeEnum values to lowercase descriptions of how amounts are converted; unlisted
 * values fall back to the enum member name.
 */
namespace BrivoLio.Settings
{
    public static class ConversionTypeEnumHelper
    {
        public static string ToHumanString(this ConversionTypeEnum value)
        {
            return value switch
            {
                ConversionTypeEnum.Truncated => "amount truncated",
                ConversionTypeEnum.Fares => "rounded as fares",
                ConversionTypeEnum.Taxes => "rounded as other charges (taxes)",
                _ => value.ToString()
            };
        }
    }
}
