namespace EVDEFEN.SkyDesk.Services.Agents.Booking.Tools
{
    /// <summary>
    /// Tools the booking assistant can call for booking information.
    /// </summary>
    public interface IBookingInfoTools
    {
    }
}
