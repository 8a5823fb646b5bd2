/*
 * Holds owner-tracking settings with defaults; TgSysSettingsProvider writes keys under
 * OwnersOptions for MaxOfflineCount and MaxOfflineTime.
 */
namespace MivoNix.Options
{
    public class OwnersOptions
    {
        public int ConfirmAliveDeadlineSeconds { get; set;} = 2 * 60;

        public int CheckPeriodSeconds { get; set; } = 30;

        public int SaveDelayMilliseconds { get; set; } = 500;

        public int MaxOfflineCount { get; set; } = 0;

        public TimeSpan MaxOfflineTime { get; set; } = TimeSpan.FromMinutes(10);
    }
}
