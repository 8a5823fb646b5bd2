/*
 * Defines a task that runs DuplicateTicketsFinderAction for a set of booking ids within one
 * office, under an 1800-second watchdog limit.
 */
using EVDEFEN.Tasks;

namespace EVDEFEN.Travel.Tasks;

public class DuplicateTicketsFinderTask : TaskBase
{
    public DuplicateTicketsFinderTask()
        : base(typeof(DuplicateTicketsFinderAction))
    {
    }

    public override int WatchdogLimitSeconds => 1800;

    [TaskActionMapping]
    public string[] BookingIds { get; set; }

    [TaskActionMapping]
    public string OfficeId { get; set; }

    public override string Description => "Check Duplicated tickets";
}
