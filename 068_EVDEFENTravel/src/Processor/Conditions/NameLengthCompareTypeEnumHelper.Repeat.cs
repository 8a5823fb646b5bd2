/*
 * Gives lowercase words for the Longer and Shorter comparison values; any other value falls back
 * to its enum member name via ToString.
 */
namespace EVDEFEN.Travel.Processor.Conditions
{
    public static class NameLengthCompareTypeEnumHelper
    {
        public static string ToHumanString(this NameLengthCompareTypeEnum value)
        {
            switch (value)
            {
                case NameLengthCompareTypeEnum.Longer:
                    return "longer";
                case NameLengthCompareTypeEnum.Shorter:
                    return "shorter";
            }
            return value.ToString();
        }

    }
}
