/*
 * Plain data holder that pairs a GDS booking id and PNR with departure and destination, a
 * departure time that may be null, email addresses, the passenger's name and a back-office id; it
 * carries no logic.
 */
using System;

namespace EVDEFEN.Travel.Services.Bookings.Data
{
    public class BookingSuggestion
    {
        public string GdsBookingId { get; set; }
        public string Pnr { get; set; }
        public string Departure { get; set; }
        public string Destination { get; set; }
        public DateTime? DepartureTime { get; set; }
        public string BookingEmailAddress { get; set; }
        public string PassengerFirstName { get; set; }
        public string PassengerLastName { get; set; }
        public string PassengerEmailAddress { get; set; }
        public string BackofficeId { get; set; }
    }
}
