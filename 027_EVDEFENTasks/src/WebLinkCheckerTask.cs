/*
 * An auto-run task for the web link checker. It is never ready while the scheduler setting is off.
 * Otherwise its readiness follows a cron schedule.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;

namespace EVDEFEN.Tasks;

public class WebLinkCheckerTask : AutoRunTaskBase
{
    public WebLinkCheckerTask() : base(typeof(WebLinkCheckerAction))
    {
    }

    public override string Description => "Check Web links saved in EVDEFEN system and save results in to WebLink";

    public override Task<bool> OnReadyToRunAsync(DataContext context, CancellationToken ct)
    {
        if (!TaskSchedulerSettings.TaskSchedulerSettings_WebLinkChecker_Enable)
            return Task.FromResult(false);
        
        return ReadyToRunByScheduleAsync(context, typeof(WebLinkCheckerTask), "0 0 */1 * *", ct);
    }
}
