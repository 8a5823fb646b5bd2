using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Core;

namespace EVDEFEN.Guard.Detectors;

public sealed class LongRunningProcessingDetectorConfig : CronPassiveDetectorConfigBase
{
    internal const string DetectorId = "LongRunningProcessing";

    /// <summary>
    /// Five-field cron, so this check runs every five minutes.
    /// </summary>
    public LongRunningProcessingDetectorConfig() : base("*/5 * * * *")
    {

    }

    public override string Id => DetectorId;

    protected override void ApplyDefaults()
    {
        base.ApplyDefaults();

        Importance = ProblemImportanceEnum.DataCorruption;
        Enabled = true;
        
        // Default kill threshold is twice the maximum worker time.
        KillFactor = 2;
    }

    /// <summary>
    /// Multiplier applied to maximum process running time to determine when to force kill
    /// </summary>
    public double KillFactor { get; set; }
}
