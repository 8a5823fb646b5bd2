/*
 * An auto-run task that starts RefundedTicketsLoadingAction whenever the base schedule check says
 * it is ready. It uses the schedule held in the RefundedTicketsLoading scheduler setting, which is
 * passed on every check.
 */
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Tasks;

namespace EVDEFEN.Travel.Tasks;

public class RefundedTicketsLoadingTask : AutoRunTaskBase
{
    public RefundedTicketsLoadingTask() : base(typeof(RefundedTicketsLoadingAction))
    {
    }

    public override string Description => "Loading info about Refunded tickets";

    public override Task<Boolean> OnReadyToRunAsync(DataContext context, CancellationToken ct)
    {
        return ReadyToRunByScheduleAsync(context, typeof(RefundedTicketsLoadingTask), TaskSchedulerSettings.TaskSchedulerSettings_RefundedTicketsLoading_Schedule, ct);
    }
}
