/*
 * Adds an SQL condition string to matching, plus a flag saying whether that condition needs a
 * booking join.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Services.PassengerTracker.FilterOperators
{
    public interface ISupplementaryFilterOperator : IFilterOperator
    {
        bool NeedBookingJoin { get; }

        string GetCondition();
    }
}
