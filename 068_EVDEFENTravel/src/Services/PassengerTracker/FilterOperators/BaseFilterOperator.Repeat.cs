/*
 * Base for passenger tracker filter operators: holds the filter and runs a validation hook once,
 * from the constructor.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.PassengerTracker.Filter;

namespace EVDEFEN.Travel.Services.PassengerTracker.FilterOperators;

public abstract class BaseFilterOperator:IFilterOperator
{
    protected readonly PassengerTrackerFilter _filter;

    public abstract bool Match(GdsBooking gdsBooking, GdsFlightSegment[] segments, DataContext context);
    
    public BaseFilterOperator(PassengerTrackerFilter filter)
    {
        _filter=filter;
        
        // Validate is virtual, so an override runs here before any derived constructor body has
        // run.
        Validate();
    }

    protected virtual void Validate()
    {
    }
}
