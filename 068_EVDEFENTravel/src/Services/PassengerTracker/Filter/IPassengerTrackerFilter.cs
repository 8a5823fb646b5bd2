/*
 * A passenger tracker filter says whether it is a location filter and hands out the operator that
 * does its matching.
 */
using EVDEFEN.Travel.Services.PassengerTracker.FilterOperators;

namespace EVDEFEN.Travel.Services.PassengerTracker.Filter
{
    public interface IPassengerTrackerFilter
    {
        bool IsLocation { get; }

        IFilterOperator GetOperator();
    }
}
