/*
 * Configures the DbAccess detector: it passes a six-field cron expression to the base, and its
 * defaults, applied after the base defaults, turn the detector on at High importance.
 */
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Core;

namespace EVDEFEN.Guard.Detectors;

public sealed class DbAccessibilityDetectorConfig : CronPassiveDetectorConfigBase
{
    internal const string DetectorId = "DbAccess";
    
    public DbAccessibilityDetectorConfig() : base("*/1 * * * * *")
    {

    }
    
    public override string Id => DetectorId;

    protected override void ApplyDefaults()
    {
        base.ApplyDefaults();
        
        Importance = ProblemImportanceEnum.High;
        Enabled = true;
    }
}
