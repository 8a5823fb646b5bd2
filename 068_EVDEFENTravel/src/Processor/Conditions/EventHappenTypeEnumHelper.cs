/*
 * Turns an event-happened value into display text, using a fixed phrase for each listed member.
 */
namespace EVDEFEN.Travel.Processor.Conditions
{
    public static class EventHappenTypeEnumHelper
    {
        public static string ToHumanString(this EventHappenTypeEnum value)
        {
            switch (value)
            {
                case EventHappenTypeEnum.ReservationCreated:
                    return "Reservation was created";
                case EventHappenTypeEnum.TripStarted:
                    return "Original departure has commenced";
                case EventHappenTypeEnum.TicketWasIssued:
                    return "One of the tickets was issued";
                case EventHappenTypeEnum.TravelCompleted:
                    return "Travel was completed";
                case EventHappenTypeEnum.SchemeProcessingStarted:
                    return "The first processing attempt by this scheme was";
            }
            // Unlisted values fall back to ToString, which gives the member name, or the number
            // when the value matches no member.
            return value.ToString();
        }
    }
}
