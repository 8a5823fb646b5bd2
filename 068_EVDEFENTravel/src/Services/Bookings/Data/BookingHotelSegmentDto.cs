/*
 * Converts a GDS hotel segment into a flat DTO. Create copies the name, control number, check-in
 * and check-out dates and the address, then resolves the location code to a city's English name
 * through the DataContext.
 */
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Services.Bookings.Data
{
    public class BookingHotelSegmentDto
    {
        public string HotelName { get; set; }
        public string ControlNumber { get; set; }
        public System.DateTime CheckIn { get; set; }
        public System.DateTime CheckOut { get; set; }
        public string Address { get; set; }
        public string Location { get; set; }

        public static BookingHotelSegmentDto Create(GdsHotelSegment gdsHotelSegment, DataContext context)
        {
            var segment = new BookingHotelSegmentDto();
            segment.HotelName = gdsHotelSegment.HotelName;
            segment.ControlNumber = gdsHotelSegment.ControlNumber;
            segment.CheckIn = gdsHotelSegment.CheckIn;
            segment.CheckOut = gdsHotelSegment.CheckOut;
            segment.Address = gdsHotelSegment.Address;
            // Location stays null when the code is empty or when Place.FindCity finds no city.
            if(gdsHotelSegment.LocationCode.IsNotEmpty())
            {
                var place = Place.FindCity(context, gdsHotelSegment.LocationCode);

                if(place != null)
                    segment.Location = place.EnglishName;
            }
            return segment;
        }
    }
}
