/*
 * Turns NameLengthCompareTypeEnum into the lowercase words "longer" or "shorter" for use inside
 * sentences; other values return their enum name.
 */
namespace EVDEFEN.Travel.Processor.Conditions
{
    public static class NameLengthCompareTypeEnumHelper
    {
        public static string ToHumanString( this NameLengthCompareTypeEnum value )
        {
            switch( value )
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
