/*
 * Configures the watchdog detector: enabled, at debug importance, with a 24-hour span passed to
 * the base and a 12-hour DontRepeatInterval. Titles and details are rebuilt from the stored JSON
 * through WatchdogDetector.RestoreFromData.
 */
using System;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Base.Watchdog;

public class WatchdogDetectorConfig: ActiveDetectorConfigBase
{
    public WatchdogDetectorConfig(): base(TimeSpan.FromHours(24))
    {
        Importance = ProblemImportanceEnum.Debug;
        Enabled = true;
    }

    public sealed override string Id { get; } = "WatchdogDetector";
    public override string Explanation => "The watchdog was triggered while executing the code. The code has frozen and developer intervention is required.";

    /// <summary>
    /// These defaults mirror the constructor and are written before the base handler runs.
    /// </summary>
    protected override void OnSetDefaultValues(ProblemDetectorData data)
    {
        data.Enabled = true;
        data.Importance = ProblemImportanceEnum.Debug;
        base.OnSetDefaultValues(data);
    }

    public override string ShowProblemTitle(string data)
    {
        WatchdogData watchdog = WatchdogDetector.RestoreFromData(data);
        // Falls back to a generic title when the data is blank.
        return watchdog!=null ? "Watchdog \"" + watchdog.Name + "\" triggered" : "Watchdog triggered";
    }

    public override string ShowProblemDetails(string data, NotificationTypeEnum notificationType)
    {
        WatchdogData watchdog = WatchdogDetector.RestoreFromData(data);
        // Returns null when the data is blank.
        return watchdog?.Display(notificationType);
    }

    public override TimeSpan? DontRepeatInterval => TimeSpan.FromHours(12);
}
