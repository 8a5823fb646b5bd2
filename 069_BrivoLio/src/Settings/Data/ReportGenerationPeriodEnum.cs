namespace BrivoLio.Settings.Data;

/// <summary>
/// Enum to represent the period for email generation
/// </summary>
public enum ReportGenerationPeriodEnum
{
    /// <summary>
    /// Last day report
    /// </summary>
    LastDay = 1,

    /// <summary>
    /// Last week report
    /// </summary>
    LastWeek = 2,

    /// <summary>
    /// Last month report
    /// </summary>
    LastMonth = 3,

    /// <summary>
    /// Last year report
    /// </summary>
    LastYear = 4,

    /// <summary>
    /// From week ago
    /// </summary>
    FromWeekAgo = 5,

    /// <summary>
    /// From month ago
    /// </summary>
    FromMonthAgo = 6,

    /// <summary>
    /// The values are set explicitly from 1 to 11, so a default of 0 matches no period. New entries
    /// should take 12 or higher.
    /// </summary>
    YearAggregatedReport = 7,

    WeekOfMonth = 8,

    /// <summary>
    /// Handles the "this day" report, expecting this day report to run on end of day so we have "complete" values.
    /// </summary>
    ThisDay = 9,

    /// <summary>
    /// Last week, using a calendar week starting on Monday and ending on Sunday.
    /// </summary>
    LastWeekMonSun = 10,

    /// <summary>
    /// Last week, using a calendar week starting on Sunday and ending on Saturday.
    /// </summary>
    LastWeekSunSat = 11,
    // the names below are used by callers in this tree
    Weekly = 12,
    WeeklyMonToSun = 13,
    WeeklySunToSat = 14,
    Daily = 15,
    OneWeek = 16,
    OneMonth = 17,
    OneYear = 18,
    TwoYears = 19,
    AroundOneMonth = 20,
    AroundOneYear = 21,
    AroundTwoYears = 22,
    HalfYear = 23,
    Month = 24,
    None = 25,
    Last28Day = 26,
    Last7Day = 27,
    Yesterday = 28,
    Tomorrow = 29,
    PreviousWeek = 30,
    PreviousWeekStartingFromMonday = 31,
    PreviousWeekStartingFromSunday = 32,
    PreviousMonth = 33,
    PreviousYear = 34,
    PreviousHalfMonth = 35,
    PreviousWeekByPeriod = 36,
    PreviousMonthByPeriod = 37,
    LastChristmasSeason = 38,
    OnDemand = 39,
    ByCron = 40,
}
