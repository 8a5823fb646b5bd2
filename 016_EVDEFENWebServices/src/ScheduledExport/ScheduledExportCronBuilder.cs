using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace EVDEFEN.Web.Services.ScheduledExport;

/// <summary>
/// Converts friendly export-schedule options into a cron expression.
/// Pure function — easy to unit test.
///
/// Cron format (6 fields):
///   sec min hour dayOfMonth month dayOfWeek
///
/// Examples produced by this class:
///   Hourly at :15          -> "0 15 * * * *"
///   Hourly every 2 hours at :15 -> "0 15 */2 * * *"
///   Daily at 09:30         -> "0 30 9 * * *"
///   Weekly Mon+Wed at 09:30-> "0 30 9 * * 1,3"
///   Monthly day 1, 09:00   -> "0 0 9 1 * *"
///
/// Days of week (mask bits): bit 0 = Sun, bit 1 = Mon … bit 6 = Sat.
/// </summary>
public static class ScheduledExportCronBuilder
{
    public static string Build(
        ScheduledExportScheduleType type,
        TimeSpan? timeOfDay,
        int? daysOfWeekMask,
        int? dayOfMonth)
    {
        // Only the Minutes and Hours components are used; any days part of the TimeSpan is
        // ignored, so 1.02:30 gives hour 2, minute 30.
        int min = timeOfDay?.Minutes ?? 0;
        int hour = timeOfDay?.Hours ?? 0;

        return type switch
        {
            // Hourly: minutes give the offset, an hour part above 1 gives the interval.
            ScheduledExportScheduleType.Hourly =>
                Format("0", Num(min), hour <= 1 ? "*" : $"*/{Num(hour)}", "*", "*", "*"),

            ScheduledExportScheduleType.Daily =>
                Format("0", Num(min), Num(hour), "*", "*", "*"),

            ScheduledExportScheduleType.Weekly =>
                Format("0", Num(min), Num(hour), "*", "*", DaysOfWeekField(daysOfWeekMask)),

            ScheduledExportScheduleType.Monthly =>
                Format("0", Num(min), Num(hour), Num(dayOfMonth ?? 1), "*", "*"),

            _ => throw new ArgumentOutOfRangeException(nameof(type))
        };
    }

    /// <summary>
    /// Bits above 6 are ignored; a null or zero mask yields no days, which the weekly field turns
    /// into every day.
    /// </summary>
    public static IReadOnlyList<int> MaskToDays(int? mask)
    {
        if (!mask.HasValue || mask.Value == 0) return Array.Empty<int>();
        var result = new List<int>(7);
        for (int i = 0; i < 7; i++)
            if ((mask.Value & (1 << i)) != 0) result.Add(i);
        return result;
    }

    /// <summary>
    /// Days outside 0..6 are skipped silently and duplicates set the same bit, so {1,1,3} gives 10.
    /// </summary>
    public static int DaysToMask(IEnumerable<int>? days)
    {
        if (days == null) return 0;
        int mask = 0;
        foreach (int d in days)
        {
            if (d < 0 || d > 6) continue;
            mask |= 1 << d;
        }
        return mask;
    }

    private static string DaysOfWeekField(int? mask)
    {
        var days = MaskToDays(mask);
        // An empty mask makes a weekly schedule fire daily rather than never.
        if (days.Count == 0) return "*";
        // Numeric days 0..6 = Sun..Sat, which matches .NET DayOfWeek.
        return string.Join(",", days.Select(d => Num(d)));
    }

    private static string Num(int v) => v.ToString(CultureInfo.InvariantCulture);

    private static string Format(string sec, string min, string hour,
        string dom, string month, string dow)
        => string.Join(" ", new[] { sec, min, hour, dom, month, dow });
}
