/*
 * Booking segment kind for DTOs, from Unknown 0 through Arunk 4.
 */
namespace EVDEFEN.Travel.Services.Bookings.Data
{
	public enum BookingSegmentDtoType
	{
		Unknown,
		Missed,
		Old,
		Primary,
		Arunk,
	}
}
