/*
 * Ticket lifecycle events: issued, trip started, travel completed.
 */
namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public enum TicketEventHappenedTypeEnum
{
    TicketWasIssued,

    TripStarted,

    TravelCompleted
}
