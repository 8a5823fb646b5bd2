/*
 * Default settings for the daemon check: it runs every 10 seconds with high importance, enabled,
 * and each unit's problem is registered with a five-minute notification delay.
 */
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Core;

namespace EVDEFEN.Guard.Detectors;

public sealed class SystemDaemonCheckConfig : CronPassiveDetectorConfigBase
{
    internal const string DetectorId = "SystemDaemonCheck";

    public SystemDaemonCheckConfig()
        : base("*/10 * * * * *")
    {
        ApplyDefaults();
    }

    public override string Id => DetectorId;

    protected override void ApplyDefaults()
    {
        base.ApplyDefaults();
        Importance = ProblemImportanceEnum.High;
        Enabled = true;
        NotificationDelay = TimeSpan.FromMinutes(5);
    }
}
