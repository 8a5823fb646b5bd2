/*
 * An immutable record of one seat assignment read from a cryptic GDS display. It offers a compact
 * identity string, a smoking flag and a display line. The constructor argument order differs from
 * both derived string layouts, so take care when reading or reordering these.
 */
namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public class CrypticSeatDetails
    {
        public CrypticSeatDetails(string origin, string destination, string carrierCode, string flightDate,
            string flightNumber, string bookingClass, string seat, string lastName, string firstName, string paxIndex,
            string author, string status, string seatTypeCode, string smoking)
        {
            Origin = origin;
            Destination = destination;
            CarrierCode = carrierCode;
            FlightDate = flightDate;
            FlightNumber = flightNumber;
            BookingClass = bookingClass;
            Seat = seat;
            LastName = lastName;
            FirstName = firstName;
            Author = author;
            Status = status;
            PaxIndex = paxIndex;
            SeatTypeCode = seatTypeCode;
            Smoking = smoking;
        }

        public string Origin { get; private set; }
        public string Destination { get; private set; }
        public string CarrierCode { get; private set; }
        public string FlightDate { get; private set; }
        public string FlightNumber { get; private set; }
        public string BookingClass { get; private set; }
        public string Seat { get; private set; }
        public string LastName { get; private set; }
        public string FirstName { get; private set; }
        public string PaxIndex { get; private set; }
        public string Author { get; private set; }
        public string Status { get; private set; }
        public string SeatTypeCode { get; private set; }
        public string Smoking { get; private set; }

        /// <summary>
        /// The key concatenates the fields without separators, apart from the hyphen before the
        /// passenger index. FlightDate comes after BookingClass and before Status, and LastName,
        /// FirstName, Author, SeatTypeCode and Smoking are not part of it. For example, LHR, JFK,
        /// BA, 117, class Y, status HK, seat 12A and passenger 1 give LHRJFKBA117Y, then the date,
        /// then HK12A-1.
        /// </summary>
        public string SeatTattoo =>
            $"{Origin}{Destination}{CarrierCode}{FlightNumber}{BookingClass}{FlightDate}{Status}{Seat}-{PaxIndex}";

        /// <summary>
        /// Only the exact upper-case "Y" counts as smoking; null, "y" and any other value give
        /// false.
        /// </summary>
        public bool IsSmoking => Smoking == "Y";

        public override string ToString()
        {
            // Produces a readable display line with the author and status first, and the names
            // joined as LastName/FirstName.
            return
                $"{Author} {Status} {Origin}{Destination} {CarrierCode}{FlightNumber} {FlightDate} {BookingClass} {Seat} {LastName}/{FirstName} {PaxIndex}";
        }
    }
}
