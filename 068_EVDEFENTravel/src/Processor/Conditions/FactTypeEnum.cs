/*
 * Facts a time condition can measure, such as the current time, departures, TTL and travel
 * periods, numbered from 0 to 9.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public enum FactTypeEnum
{
    CurrentTime,
    
    BookingDeparture,

    NextSegmentDeparture,

    FirstScheduleChange,
    
    FirstNonHkSegment,
    
    ReturnTravel,
    
    Ttl,

    LastTicketIssued,

    TravelPeriod,

    TravelPeriodOneSegment,
}
