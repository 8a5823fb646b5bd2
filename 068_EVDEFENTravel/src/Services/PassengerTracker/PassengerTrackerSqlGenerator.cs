/*
 * Builds the SQL that selects matching booking ids. Every location filter produces its own clause,
 * each carrying all non-location filters as supplementary conditions. The clauses are intersected,
 * so a booking must satisfy each location filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.Travel.Services.PassengerTracker.Filter;
using EVDEFEN.Travel.Services.PassengerTracker.FilterOperators;

namespace EVDEFEN.Travel.Services.PassengerTracker;

public static class PassengerTrackerSqlGenerator
{
    public static string GetBookingIdList(PassengerTrackerFilters filters)
    {
        var supplementaryFilterOperators = GetSupplementaryFilterOperators(filters);         
        var locationSqlList=new List<string>();
        
        foreach (var filter in filters.List)
        {
            if(!filter.IsLocation)
                continue;
            
            var locationFilterOperator = (ILocationFilterOperator)filter.GetOperator();

            // The same supplementary operators are passed to every location clause.
            var locationSql = locationFilterOperator.GenerateSQLClause(supplementaryFilterOperators, filters.IncudeNonTicketedReservations);
            
            locationSqlList.Add(locationSql);
        }

        // A single clause is returned as is; clauses A and B become "(A) intersect (B)".
        return locationSqlList.Count == 1 ? locationSqlList[0] : "(" + String.Join(") intersect (", locationSqlList) + ")";
    }
    
    private static IList<ISupplementaryFilterOperator> GetSupplementaryFilterOperators(PassengerTrackerFilters filters)
    {
        var supplementaryFilters = filters.List.Where(n=>!n.IsLocation).ToArray();
        
        var supplementaryFilterOperators = new List<ISupplementaryFilterOperator>();
        foreach (var filter in supplementaryFilters)
        {
            // Each non-location filter's operator must implement ISupplementaryFilterOperator, or
            // this cast throws.
            var supplementaryFilterOperator = (ISupplementaryFilterOperator)filter.GetOperator();
            supplementaryFilterOperators.Add(supplementaryFilterOperator);
        }

        return supplementaryFilterOperators;
    }
}
