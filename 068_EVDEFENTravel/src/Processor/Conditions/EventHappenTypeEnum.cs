/*
 * Booking lifecycle events a condition can test, numbered 0 to 4.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public enum EventHappenTypeEnum
{
    ReservationCreated,

    TripStarted,
    
    TicketWasIssued,
    
    TravelCompleted,

    SchemeProcessingStarted
}
