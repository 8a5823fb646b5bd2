/*
 * Configures the debug test detector as a passive check under the id Test, starting disabled at
 * debug importance.
 */
using EVDEFEN.Configuration;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Core;

namespace EVDEFEN.Guard.Detectors;

public class TestDetectorConfig : PassiveDetectorConfigBase
{
    internal const string DetectorId = "Test";
    public override string Id => DetectorId;

    protected override void ApplyDefaults()
    {
        // Base defaults run first so these settings override them.
        base.ApplyDefaults();
        Importance = ProblemImportanceEnum.Debug;
        Enabled = false;
    }
}
