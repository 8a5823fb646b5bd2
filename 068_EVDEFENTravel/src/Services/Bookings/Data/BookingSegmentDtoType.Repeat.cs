/*
 * Booking segment kinds; Unknown is 0, which is what an unset field holds.
 */
namespace EVDEFEN.Travel.Services.Bookings.Data
{
    public enum BookingSegmentDtoType : int
    {
        Unknown,
        Missed,
        Old,
        Primary,
        Arunk,
    }
}
