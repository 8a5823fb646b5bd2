/*
 * Update policies for GDS bookings and tickets; only the ticket policy adds an option tied to
 * segment times.
 */
namespace BelbeRix
{
    public enum GdsBookingUpdatePolicy
    {
        Always,
        Periodicaly,
        Manual,
    }

    public enum GdsTicketUpdatePolicy
    {
        Always,
        OnSegmentTimes,
        Periodicaly,
        Manual,
    }
}
