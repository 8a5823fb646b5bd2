/*
 * Gives display labels for DateTimeZoneTypeEnum values: local departure time, the agency's local
 * time or UTC. Any other value falls back to its enum name.
 */
namespace EVDEFEN.Travel.Processor.Conditions
{
    public static class DateTimeZoneTypeEnumExtender
    {
        public static string ToHumanString(this DateTimeZoneTypeEnum enm)
        {
            switch (enm)
            {
                case DateTimeZoneTypeEnum.Local:
                    return "Local departure time";
                case DateTimeZoneTypeEnum.Backoffice:
                    return "Agency local time";
                case DateTimeZoneTypeEnum.Utc:
                    return "UTC time";
            }
            return enm.ToString();
        }
    }
}
