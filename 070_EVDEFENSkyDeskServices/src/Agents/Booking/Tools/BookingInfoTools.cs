/*
 * An IBookingInfoTools implementation with no state and no members beyond a parameterless
 * constructor.
 */
using EVDEFEN.Agent.Agents;
using BrivoLio;
using EVDEFEN.Processor.PNRB;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.SkyDesk.Services.Agents.Booking.Tools
{
    public class BookingInfoTools : IBookingInfoTools
    {
        public BookingInfoTools()
        {
        }
    }
}
