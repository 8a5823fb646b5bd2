/*
 * Plain data pairing a booking id with a numeric email id.
 */
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric
{
    public class PassengerEmail
    {
        public string BookingId { get; set; }
        public long EmailId { get; set; }
    }
}
