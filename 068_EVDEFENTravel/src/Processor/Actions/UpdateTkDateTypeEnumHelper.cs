/*
 * Turns an UpdateTkDateTypeEnum value into a display label, such as "TTL" or "Days from current
 * date".
 */
namespace EVDEFEN.Travel.Processor.Actions
{
    public static class UpdateTkDateTypeEnumHelper
    {
        public static string ToHumanString(this UpdateTkDateTypeEnum typeEnum)
        {
            switch (typeEnum)
            {
                case UpdateTkDateTypeEnum.ExactDateTime:
                    return "Exact date(time)";
                case UpdateTkDateTypeEnum.Ttl:
                    return "TTL";
                case UpdateTkDateTypeEnum.FromCurrentDate:
                    return "Days from current date";
                case UpdateTkDateTypeEnum.DaysBeforeDeparture:
                    return "Days before departure date";
            }

            // Values without a case here fall back to the enum name, or to the number for an
            // undefined value.
            return typeEnum.ToString();
        }
    }
}
