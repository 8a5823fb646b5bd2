/*
 * A problem detector config with a settable cron schedule string.
 */
namespace EVDEFEN.Guard.Base;

public interface ICronProblemDetectorConfig
{
    string CronSchedule { get; set; }
}
