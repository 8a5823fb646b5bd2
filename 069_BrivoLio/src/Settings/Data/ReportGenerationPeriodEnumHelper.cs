/*
 * Turns report generation periods into display labels, sort ranks and file-name words. Each method
 * tests specific values and ends in a catch-all, so the label, rank and file name for one value
 * are set in three separate places and must be kept in step when a period is added.
 */
using NodaTime;

namespace BrivoLio.Settings.Data;

public static class ReportGenerationPeriodEnumHelper
{
  /// <summary>
  /// Values not tested here, including LastYear and any unlisted value, reach the final branch and
  /// show as "Previous year".
  /// </summary>
  public static string ToHumanString(this ReportGenerationPeriodEnum value)
  {
    ReportGenerationPeriodEnum reportGenerationPeriodEnum = value;
    if (reportGenerationPeriodEnum == ReportGenerationPeriodEnum.LastDay)
      return "Yesterday";
    if (reportGenerationPeriodEnum == ReportGenerationPeriodEnum.LastWeek)
      return "Previous week (culture dependent)";
    if (reportGenerationPeriodEnum == ReportGenerationPeriodEnum.LastMonth)
      return "Previous month";
    if (reportGenerationPeriodEnum == ReportGenerationPeriodEnum.FromWeekAgo)
      return "Last 7 days";
    if (reportGenerationPeriodEnum == ReportGenerationPeriodEnum.FromMonthAgo)
      return "Last 30 days";
    if (reportGenerationPeriodEnum == ReportGenerationPeriodEnum.YearAggregatedReport)
      return "Aggregated year (January-Now)";
    if (reportGenerationPeriodEnum == ReportGenerationPeriodEnum.WeekOfMonth)
      return "Week of month";
    if (reportGenerationPeriodEnum == ReportGenerationPeriodEnum.ThisDay)
      return "Today";
    if (reportGenerationPeriodEnum == ReportGenerationPeriodEnum.LastWeekMonSun)
      return "Previous week (Mon-Sun)";
    return reportGenerationPeriodEnum == ReportGenerationPeriodEnum.LastWeekSunSat ? "Previous week (Sun-Sat)" : "Previous year";
  }

  /// <summary>
  /// LastWeek and WeekOfMonth have no rank here, so they get int.MaxValue and sort after all ranked
  /// periods.
  /// </summary>
  public static int GetOrder(this ReportGenerationPeriodEnum value)
  {
    return value switch
    {
      ReportGenerationPeriodEnum.ThisDay => 1,
      ReportGenerationPeriodEnum.LastDay => 2,
      ReportGenerationPeriodEnum.FromWeekAgo => 3,
      ReportGenerationPeriodEnum.FromMonthAgo => 4,
      ReportGenerationPeriodEnum.LastWeekMonSun => 5,
      ReportGenerationPeriodEnum.LastWeekSunSat => 6,
      ReportGenerationPeriodEnum.LastMonth => 7,
      ReportGenerationPeriodEnum.LastYear => 8,
      ReportGenerationPeriodEnum.YearAggregatedReport => 9,
      _ => int.MaxValue
    };
  }

  /// <summary>
  /// LastWeek and both fixed-weekday previous weeks all yield "Weekly", so file names do not tell
  /// them apart; anything unlisted, LastYear included, yields "Previous Year".
  /// </summary>
  public static string ToFileNamePeriodString(this ReportGenerationPeriodEnum value)
  {
    ReportGenerationPeriodEnum reportGenerationPeriodEnum = value;
    if (reportGenerationPeriodEnum == ReportGenerationPeriodEnum.LastDay)
      return "Daily";
    if (reportGenerationPeriodEnum == ReportGenerationPeriodEnum.LastWeek)
      return "Weekly";
    if (reportGenerationPeriodEnum == ReportGenerationPeriodEnum.LastMonth)
      return "Monthly";
    if (reportGenerationPeriodEnum == ReportGenerationPeriodEnum.FromWeekAgo)
      return "From one week ago";
    if (reportGenerationPeriodEnum == ReportGenerationPeriodEnum.FromMonthAgo)
      return "From One month ago";
    if (reportGenerationPeriodEnum == ReportGenerationPeriodEnum.YearAggregatedReport)
      return "Aggregated";
    if (reportGenerationPeriodEnum == ReportGenerationPeriodEnum.WeekOfMonth)
      return "Week of month";
    if (reportGenerationPeriodEnum == ReportGenerationPeriodEnum.ThisDay)
      return "Current day";
    return reportGenerationPeriodEnum == ReportGenerationPeriodEnum.LastWeekSunSat || reportGenerationPeriodEnum == ReportGenerationPeriodEnum.LastWeekMonSun ? "Weekly" : "Previous Year";
  }
}
