/*
 * Builds the SQL that selects candidate booking ids. Each location filter's operator generates its
 * own select, receiving every non-location operator as a supplementary operator plus the
 * non-ticketed flag. When there are several selects they are intersected, so a booking id must
 * satisfy every location filter.
 */
using EVDEFEN.Travel.Services.PassengerTracker.Filter;
using EVDEFEN.Travel.Services.PassengerTracker.FilterOperators;

namespace EVDEFEN.Travel.Services.PassengerTracker
{
	public static class PassengerTrackerSqlGenerator
	{		
		public static string GetBookingIdList(PassengerTrackerFilters filters)
		{
			var supplementaryFilterOperators = GetSupplementaryFilterOperators(filters);
			var sqlSelectList = new List<string>();
			foreach (var filter in filters.List)
			{
				if(!filter.IsLocation) continue;
				var locationFilterOperator = (ILocationFilterOperator)filter.GetOperator();
				var sqlSelect = locationFilterOperator.GenerateSQLClause(supplementaryFilterOperators, filters.IncudeNonTicketedReservations);
				sqlSelectList.Add(sqlSelect);
			}
			// For example, selects A and B become "(A) intersect (B)", while a single select is
			// returned unwrapped.
			return sqlSelectList.Count == 1 ? sqlSelectList[0] : "(" + string.Join(") intersect (", sqlSelectList) + ")";
		}
		
		private static IList<ISupplementaryFilterOperator> GetSupplementaryFilterOperators(PassengerTrackerFilters filters)
		{
			var filtes = filters.List.Where(n => !n.IsLocation).ToArray();
			var operators = new List<ISupplementaryFilterOperator>();
			foreach(var filter in filtes)
			{
				// Every non-location filter's operator must implement
				// `ISupplementaryFilterOperator`, otherwise this cast throws.
				var @operator = (ISupplementaryFilterOperator)filter.GetOperator();
				operators.Add(@operator);
			}
			return operators;
		}
	}
}
