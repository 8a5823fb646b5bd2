/*
 * Builds a flat display object for a booking's car segment by copying the rental company, control
 * number, status, car model, and pickup and drop-off times and locations from a GdsCarSegment.
 */
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Services.Bookings.Data
{
    public class BookingCarSegmentDto
    {
        public string CompanyCode { get; set; }
        public string CompanyName { get; set; }
        public string ControlNumber { get; set; }
        public string Status { get; set; }
        public string CarModel { get; set; }
        /// <summary>
        /// The time is not nullable, so a segment always maps to a value, and a DTO built without
        /// Create holds DateTime.MinValue.
        /// </summary>
        public System.DateTime PickupTime { get; set; }
        public string PickupLocation { get; set; }
        public string PickupLocationCode { get; set; }
        public System.DateTime DropoffTime { get; set; }
        public string DropoffLocation { get; set; }
        public string DropoffLocationCode { get; set; }

        /// <summary>
        /// Maps a car segment for display, with the locations as held on the segment.
        /// </summary>
        public static BookingCarSegmentDto Create(GdsCarSegment gdsCarSegment)
        {
            // Every value is copied as held, with no conversion of the times and no lookup of
            // location names. A null segment throws a NullReferenceException on the first read.
            return new BookingCarSegmentDto
            {
                CompanyCode = gdsCarSegment.CompanyCode,
                CompanyName = gdsCarSegment.CompanyName,
                ControlNumber = gdsCarSegment.ControlNumber,
                Status = gdsCarSegment.Status,
                CarModel = gdsCarSegment.CarModel,
                PickupTime = gdsCarSegment.PickupTime,
                PickupLocation = gdsCarSegment.PickupLocation,
                PickupLocationCode = gdsCarSegment.PickupLocationCode,
                DropoffTime = gdsCarSegment.DropoffTime,
                DropoffLocation = gdsCarSegment.DropoffLocation,
                DropoffLocationCode = gdsCarSegment.DropoffLocationCode
            };
        }
    }
}
