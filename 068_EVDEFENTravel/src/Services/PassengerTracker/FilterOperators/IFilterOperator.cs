/*
 * A single match test over a booking, its flight segments and a data context; the location and
 * supplementary operator interfaces extend it.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.PassengerTracker.Data;
using EVDEFEN.Travel.Services.PassengerTracker.Filter;

namespace EVDEFEN.Travel.Services.PassengerTracker.FilterOperators
{
    public interface IFilterOperator
    {
        bool Match(GdsBooking gdsBooking, GdsFlightSegment[] segments, DataContext context);
    }
}
