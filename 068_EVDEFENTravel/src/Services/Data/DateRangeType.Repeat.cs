/*
 * Date range presets in which some members carry explicit numbers and the rest count on from the
 * member before them.
 */
namespace EVDEFEN.Travel.Services.Data
{
    public enum DateRangeType
    {
        All,
        Custom,
        LastHour,
        Last3Hours,
        Last12Hours,
        Last24Hours,
        Today,
        Yesterday,
        Tomorrow,
        Next7Days,
        Next30Days,
        Last3Days,
        Last3DaysWithToday = 25,
        Last7Days = 12,
        Last7DaysWithToday = 23,
        Last30Days = 13,
        Last30DaysWithToday = 24,
        Last90DaysWithToday = 26,
        Last365Days = 14,
        Last365DaysWithToday = 27,
		
        ThisWeek = 15,
        /// <summary>
        /// LastWeek follows ThisWeek = 15, so it is 16, and Last3Weeks ends at 18. Likewise
        /// Last3Months is 20 because it comes after LastMonth = 19.
        /// </summary>
        LastWeek,
        Last2Weeks,
        Last3Weeks,
        LastWeekFromSunday = 28,
        
        LastMonth = 19,
        Last3Months,
        ThisMonth,
        LastYear,       
    }
}
