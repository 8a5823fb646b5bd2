/*
 * Turns an event type value into display text, using a fixed phrase for each listed member.
 */
namespace EVDEFEN.Travel.Processor.Conditions
{
    public static class EventTypeEnumHelper
    {
        public static string ToHumanString(this EventTypeEnum value)
        {
            switch (value)
            {
                case EventTypeEnum.BookingDeparture:
                    return "Original departure";
                case EventTypeEnum.NextSegmentDeparture:
                    return "First coming flight segment";
                case EventTypeEnum.FirstScheduleChange:
                    return "First coming schedule change";
                case EventTypeEnum.FirstNonHkSegment:
                    return "First coming non-HK segment";
                case EventTypeEnum.ReturnTravel:
                    return "Return travel";
            }

            // Unlisted values fall back to ToString, which gives the member name, or the number
            // when no member matches.
            return value.ToString();
        }
    }
}
