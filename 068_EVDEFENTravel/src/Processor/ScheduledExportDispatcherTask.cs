using BrivoLio;
using EVDEFEN.Tasks;

namespace EVDEFEN.Travel.Processor;

/// <summary>
/// Cluster task auto-run every 5 minutes; finds due <see cref="ScheduledExport"/> rows and
/// fans out <see cref="ScheduledExportRunTask"/> for each one.
/// </summary>
public class ScheduledExportDispatcherTask : AutoRunTaskBase
{
    /// <summary>
    /// Every five minutes, so a due export starts at most about five minutes late.
    /// </summary>
    private const String DispatcherCron = "*/5 * * * *";

    public ScheduledExportDispatcherTask() : base(typeof(ScheduledExportDispatcherAction))
    {
    }

    public override String Description => "Scheduled export dispatcher";

    /// <summary>
    /// The schedule is fixed in code rather than read from settings.
    /// </summary>
    public override Task<Boolean> OnReadyToRunAsync(DataContext context, CancellationToken ct)
    {
        return ReadyToRunByScheduleAsync(context, typeof(ScheduledExportDispatcherTask), DispatcherCron, ct);
    }
}
