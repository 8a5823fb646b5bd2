/*
 * Reference event kinds for a condition, from BookingDeparture 0 to ReturnTravel 4.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public enum EventTypeEnum
{
    BookingDeparture,

    NextSegmentDeparture,

    FirstScheduleChange,
    
    FirstNonHkSegment,
    
    ReturnTravel
}
