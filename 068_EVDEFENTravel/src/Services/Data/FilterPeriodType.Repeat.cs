/*
 * Date field that a period filter applies to, from None 0 through Departure 7.
 */
namespace EVDEFEN.Travel.Services.Data
{
	public enum FilterPeriodType
	{
        None = 0,
		Started = 1,
		LastAttempt = 2,
		NextAttempt = 3,
		LastTicketing = 4,
		Ticketed = 5,
		Optimized = 6,
        Departure = 7
	}
}
