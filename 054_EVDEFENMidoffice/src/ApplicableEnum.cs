/*
 * Names the scopes a product can apply to: passenger kinds, segment, itinerary or booking.
 */
namespace EVDEFEN.Midoffice
{
	public enum ApplicableEnum
	{
		AdultPassanger,
		AdutAndInfantPassanger,
		Segment,
		Itinerary,
		Booking
	}

}
