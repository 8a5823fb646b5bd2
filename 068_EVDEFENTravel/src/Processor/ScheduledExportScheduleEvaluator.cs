using NCrontab.Advanced;
using NCrontab.Advanced.Enumerations;

namespace EVDEFEN.Travel.Processor;

/// <summary>
/// Decides whether a scheduled export is due, from its cron (six fields, seconds first, as
/// ScheduledExportCronBuilder writes it) and the time of its last run.
/// </summary>
public static class ScheduledExportScheduleEvaluator
{
    /// <summary>
    /// Due when a run was asked for, when the export has no last run time, or when the schedule has
    /// an occurrence after the last run that is not later than now. A cron that does not parse is
    /// never due on schedule. Both times are in the same (back-office) time.
    /// </summary>
    public static bool IsDue(string cron, DateTime? lastRun, DateTime now, bool runImmediatelyRequested)
    {
        if (runImmediatelyRequested)
            return true;

        var schedule = CrontabSchedule.TryParse(cron, CronStringFormat.WithSeconds) ?? CrontabSchedule.TryParse(cron);
        if (schedule == null)
            return false;

        if (lastRun == null)
            return true;

        return schedule.GetNextOccurrence(lastRun.Value) <= now;
    }
}
