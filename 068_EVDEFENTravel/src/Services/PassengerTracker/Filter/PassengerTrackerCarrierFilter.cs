/*
 * Selects bookings by issuing carrier codes, with the matching done by CarrierFilterOperator. It
 * reports IsLocation as false, so it never satisfies the location-filter check in
 * PassengerTrackerFilters.
 */
using System.Collections.Generic;
using EVDEFEN.Travel.Services.PassengerTracker.FilterOperators;

namespace EVDEFEN.Travel.Services.PassengerTracker.Filter;

public class PassengerTrackerCarrierFilter : PassengerTrackerFilter
{
    public override bool IsLocation => false;

    public IList<string> IssuingCarrierCodes { get; set; }
    
    public override IFilterOperator GetOperator()
    {
        return new CarrierFilterOperator( this );
    }
    
    public PassengerTrackerCarrierFilter()
    {
        IssuingCarrierCodes = new List<string>();
    }
}
