/*
 * Shared parameter name constant for booking info tools.
 */
namespace EVDEFEN.SkyDesk.Services.Agents.Booking.Tools;

public static class BookingInfoToolsDefs
{
    public const string BookingIdParamName  = "bookingId";
}
