/*
 * Configures the LifeCheckers detector with a six-field cron expression; its defaults, set after
 * the base's, give Low importance and leave the detector disabled until turned on.
 */
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Core;

namespace EVDEFEN.Guard.Detectors;

public sealed class LifeCheckerDetectorConfig : CronPassiveDetectorConfigBase
{
    internal const string DetectorId = "LifeCheckers";
    
    public LifeCheckerDetectorConfig() : base("0 */1 * * * *")
    {

    }

    public override string Id => DetectorId;

    protected override void ApplyDefaults()
    {
        base.ApplyDefaults();

        Importance = ProblemImportanceEnum.Low;
        Enabled = false;
    }
}
