/*
 * Maps each SegmentTimeTypeEnum value to a lower-case word for display; any other value falls back
 * to the enum's own ToString.
 */
namespace EVDEFEN.Travel.Processor.Conditions
{
    public static class SegmentTimeTypeEnumHelper
    {
        public static string ToHumanString(this SegmentTimeTypeEnum value)
        {
            switch (value)
            {
                case SegmentTimeTypeEnum.Any: return "any";
                case SegmentTimeTypeEnum.Departure: return "departure";
                case SegmentTimeTypeEnum.Arrival: return "arrival";
            }
            return value.ToString();
        }
    }
}
