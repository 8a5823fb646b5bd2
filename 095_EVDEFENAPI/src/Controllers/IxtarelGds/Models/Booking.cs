/*
 * Declares the Booking model type, which can be built with no arguments or from a GdsBooking.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.API.Controllers.IxtarelGds.Models
{
    public class Booking
    {
        public Booking()
        {
            
        }

        public Booking(GdsBooking book)
        {
        }
    }
}
