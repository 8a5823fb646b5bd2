/*
 * Date range presets with every value written out and grouped by kind. The WithToday variants and
 * later additions take numbers 23 to 33 instead of sitting next to their base range.
 */
namespace EVDEFEN.Travel.Services.Data
{
    public enum DateRangeType : int
    {
        All = 0,
        Custom = 1,

        LastHour = 2,
        Last3Hours = 3,
        Last12Hours = 4,
        Last24Hours = 5,

        Today = 6,
        Yesterday = 7,
        Tomorrow = 8,

        Next7Days = 9,
        Next30Days = 10,

        Last3Days = 11,
        /// <summary>
        /// Last3DaysWithToday is 25 while Last3Days is 11, so one cannot be derived from the other
        /// by adding a fixed offset.
        /// </summary>
        Last3DaysWithToday = 25,

        Last7Days = 12,
        Last7DaysWithToday = 23,

        Last30Days = 13,
        Last30DaysWithToday = 24,

        Last90DaysWithToday = 26,

        Last365Days = 14,
        Last365DaysWithToday = 27,

        ThisWeek = 15,
        LastWeek = 16,
        Last2Weeks = 17,
        Last3Weeks = 18,
        LastWeekFromSunday = 28,

        LastMonth = 19,
        Last3Months = 20,
        ThisMonth = 21,

        LastYear = 22,
        // the names below are used by callers in this tree
        Other = 29,
        /// <summary>
        /// After LastWeekFromSunday = 28, numbering continues here at 30, with Other taking 29.
        /// </summary>
        Last15Minutes = 30,
        None = 31,
        ExactDate = 32,
        Unknown = 33,
    }
}
