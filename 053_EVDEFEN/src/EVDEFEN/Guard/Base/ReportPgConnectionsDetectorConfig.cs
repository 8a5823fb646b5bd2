/*
 * Sets up the ReportPgConnectionsDetector configuration: it passes 24 hours to the base and
 * defaults to enabled, critical, no notification delay, and a five-minute DontRepeatInterval.
 */
using System;

namespace EVDEFEN.Guard.Base;

public sealed class ReportPgConnectionsDetectorConfig : ActiveDetectorConfigBase
{
    public const string DetectorId = "ReportPgConnectionsDetector";

    public ReportPgConnectionsDetectorConfig() : base(TimeSpan.FromHours(24))
    {
        ApplyDefaults();
    }

    public override string Id => DetectorId;

    public override TimeSpan? DontRepeatInterval => TimeSpan.FromMinutes(5);
    protected override void ApplyDefaults()
    {
        // Base defaults run first so the assignments below override them.
        base.ApplyDefaults();
        Importance = ProblemImportanceEnum.Critical;
        Enabled = true;
        NotificationDelay = TimeSpan.Zero;
    }
}
