/*
 * Holds one page of bookings, with the page number and total page count.
 */
using System.Collections.Generic;

namespace EVDEFEN.Web.TravelClient.Models
{
    public class BookingsPage
    {
        public int Page { get; set; }
        public int TotalPages { get; set; }
        public List<Booking> Bookings { get; set; }
    }
}
