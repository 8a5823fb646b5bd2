// Stand-in for NCrontab.Advanced: the field layouts a cron string may have.
namespace NCrontab.Advanced.Enumerations;

public enum CronStringFormat
{
    /// <summary>minute hour day month day-of-week</summary>
    Default = 0,
    /// <summary>Default with a trailing year field (not supported by this stand-in).</summary>
    WithYears = 1,
    /// <summary>second minute hour day month day-of-week</summary>
    WithSeconds = 2,
    /// <summary>WithSeconds with a trailing year field (not supported by this stand-in).</summary>
    WithSecondsAndYears = 3,
}
