/*
 * Configures the DbSpecialConnections detector: a five-field cron expression goes to the base, and
 * defaults applied after the base's enable it at TGBrother importance.
 */
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Core;

namespace EVDEFEN.Guard.Detectors;

public sealed class DbConnectionSettingsCheckConfig : CronPassiveDetectorConfigBase
{
    internal const string DetectorId = "DbSpecialConnections";
    
    public DbConnectionSettingsCheckConfig() : base("*/1 * * * *")
    {

    }

    public override string Id => DetectorId;

    protected override void ApplyDefaults()
    {
        base.ApplyDefaults();

        Importance = ProblemImportanceEnum.TGBrother;
        Enabled = true;
    }
}
