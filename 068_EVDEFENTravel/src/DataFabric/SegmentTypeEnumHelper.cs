/*
 * Maps segment type values to short coded strings and to display names. Any value without its own
 * case falls back to the enum member's name.
 */
namespace EVDEFEN.Travel.DataFabric
{
    public static class SegmentTypeEnumHelper
    {
        /// <summary>
        /// Coded forms are mostly upper-case abbreviations, for example Arunk gives "ARNK" and Car
        /// gives "CCR".
        /// </summary>
        public static string ToCoded(this SegmentTypeEnum value)
        {
            switch (value)
            {
                case SegmentTypeEnum.Flight: return "AIR";
                case SegmentTypeEnum.Arunk: return "ARNK";
                case SegmentTypeEnum.Rail: return "RAIL";
                case SegmentTypeEnum.Bus: return "BUS";
                case SegmentTypeEnum.Misc: return "MISC";
                case SegmentTypeEnum.Car: return "CCR";
                case SegmentTypeEnum.Hotel: return "HTL";


                default:
                    return value.ToString();
            }
        }

        /// <summary>
        /// Display names mostly match the member name, but Rail shows as "Train" and Misc as
        /// "Miscellaneous".
        /// </summary>
        public static string ToHumanString(this SegmentTypeEnum value)
        {
            switch (value)
            {
                case SegmentTypeEnum.Flight: return "Flight";
                case SegmentTypeEnum.Arunk: return "Arunk";
                case SegmentTypeEnum.Rail: return "Train";
                case SegmentTypeEnum.Bus: return "Bus";
                case SegmentTypeEnum.Misc: return "Miscellaneous";
                case SegmentTypeEnum.Car: return "Car";
                case SegmentTypeEnum.Hotel: return "Hotel";


                default:
                    return value.ToString();
            }
        }
    }
}
