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
    LastWeekSunSat = 11
}
