/*
 * Settable cron schedule string; it does not extend IProblemDetectorConfig.
 */
namespace EVDEFEN.Guard.Base;

public interface ICronProblemDetectorConfig
{
    string CronSchedule { get;set; }
}
