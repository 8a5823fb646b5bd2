/*
 * Abstract filter operator that stores its filter and calls an overridable Validate hook during
 * construction.
 */
using EVDEFEN.Travel.Services.PassengerTracker.Filter;
using EVDEFEN.Travel.DataFabric;
using BrivoLio;

namespace EVDEFEN.Travel.Services.PassengerTracker.FilterOperators
{
	public abstract class BaseFilterOperator : IFilterOperator
	{		
		protected readonly PassengerTrackerFilter _filter;
		
		public abstract bool Match(GdsBooking gdsBooking, GdsFlightSegment[] segments, DataContext context);		
		
		public BaseFilterOperator(PassengerTrackerFilter filter)
		{
			_filter = filter;
			// Runs after _filter is set, so overrides can read it, but before derived constructor
			// bodies run.
			Validate();
		}
		
		protected virtual void Validate()
		{			
		}
	}
}
