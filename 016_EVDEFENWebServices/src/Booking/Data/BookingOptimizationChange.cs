/*
 * Records that a booking reached a new work-item state at a given time; the constructor does not
 * set BookingDto.
 */
using EVDEFEN.Processor;
using EVDEFEN.Travel.Services.SchemeInstances.Data;
namespace EVDEFEN.Web.Services.Booking.Data;
//EVDEFEN.Web.Services.Booking.Data.BookingOptimizationChange
public class BookingOptimizationChange
{
    public System.Guid BookingId { get; set; }

    public System.DateTime ChangeTime { get; set; }

    public WorkItemStateEnum NewState { get; set; }

    public BookingOptimizationBriefDto BookingDto { get; set; }

    public BookingOptimizationChange(System.Guid bookingId, System.DateTimeOffset changeTime, WorkItemStateEnum newState)
    {
        BookingId = bookingId;
        // Stores the offset time as its UTC equivalent, so 10:00 at +02:00 becomes 08:00 UTC.
        ChangeTime = changeTime.UtcDateTime;
        NewState = newState;
    }
}
