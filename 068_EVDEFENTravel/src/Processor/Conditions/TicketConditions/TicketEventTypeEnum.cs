/*
 * Ticket reference event: booking departure or next segment departure.
 */
namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public enum TicketEventTypeEnum
{
    BookingDeparture,

    NextSegmentDeparture
}
