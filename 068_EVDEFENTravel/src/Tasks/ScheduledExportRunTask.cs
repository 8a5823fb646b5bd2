using EVDEFEN.Tasks;

namespace EVDEFEN.Travel.Tasks;

/// <summary>
/// Queued task that runs one scheduled export (ScheduledExportRunAction): the dashboard export of
/// the bookings its stored filters select, mailed to its delivery addresses.
/// </summary>
public class ScheduledExportRunTask : TaskBase
{
    public ScheduledExportRunTask()
        : base(typeof(ScheduledExportRunAction)) { }

    public ScheduledExportRunTask(long scheduledExportId)
        : this()
    {
        ScheduledExportId = scheduledExportId;
    }

    /// <summary>
    /// The mapping name must match the action property of the same name for the value to reach it.
    /// </summary>
    [TaskActionMapping("ScheduledExportId")]
    public long ScheduledExportId { get; set; }

    public override string Description => "Scheduled export";
}
