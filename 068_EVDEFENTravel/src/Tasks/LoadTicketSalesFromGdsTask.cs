/*
 * An auto-run task that starts LoadTicketSalesFromGdsAction whenever the base schedule check says
 * it is ready. It uses the schedule from the LoadTicketSalesFromGds scheduler setting, which is
 * passed on every check.
 */
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Tasks;

namespace EVDEFEN.Travel.Tasks;

public class LoadTicketSalesFromGdsTask : AutoRunTaskBase
{
    public LoadTicketSalesFromGdsTask() : base(typeof(LoadTicketSalesFromGdsAction))
    {
    }

    public override string Description => "Load ticket sales from GDS";

    public override Task<Boolean> OnReadyToRunAsync(DataContext context, CancellationToken ct)
    {
        return ReadyToRunByScheduleAsync(context, typeof(LoadTicketSalesFromGdsTask), TaskSchedulerSettings.TaskSchedulerSettings_LoadTicketSalesFromGds_Schedule, ct);
    }
}
