/*
 * Configures the tasks-processing detector as a cron-scheduled passive check under the id
 * TasksProcess, starting disabled at debug importance.
 */
using EVDEFEN.Configuration;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Core;

namespace EVDEFEN.Guard.Detectors;

public sealed class TasksAndReportsProcessingProblemDetectorConfig : CronPassiveDetectorConfigBase
{
    internal const string DetectorId = "TasksProcess";
    public override string Id => DetectorId;

    /// <summary>
    /// The schedule expression goes to the cron base class, which owns its parsing.
    /// </summary>
    public TasksAndReportsProcessingProblemDetectorConfig() : base("0 */1 * * * *")
    {
        ApplyDefaults();
    }

    protected override void ApplyDefaults()
    {
        // Base defaults run first so the two settings below override them.
        base.ApplyDefaults();
        Importance = ProblemImportanceEnum.Debug;
        Enabled = false;
    }
}
