/*
 * Default settings for the control core detector: a six-field cron with seconds first that runs
 * every 30 seconds, critical importance, enabled, a 60-second notification delay and a 10-minute
 * repair delay.
 */
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Core;

namespace EVDEFEN.Guard.Detectors;

public sealed class SystemCoreDetectorConfig : CronPassiveDetectorConfigBase
{
    internal const string DetectorId = "MivoNixDetector";

    public SystemCoreDetectorConfig()
        : base("*/30 * * * * *")
    {
        ApplyDefaults();
    }

    public override string Id => DetectorId;

    protected override void ApplyDefaults()
    {
        base.ApplyDefaults();
        Importance = ProblemImportanceEnum.Critical;
        Enabled = true;
        NotificationDelay = TimeSpan.FromSeconds(60);
        RepairProblemAfter = TimeSpan.FromMinutes(10);
    }
}
