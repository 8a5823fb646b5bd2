/*
 * Schedules TelvoniaOrdersLoadAction, running only when the settings enable it and the configured
 * schedule says it is due.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Tasks;

namespace EVDEFEN.Travel.Telvonia.Tasks;

public class TelvoniaOrdersLoadTask : AutoRunTaskBase
{
    public TelvoniaOrdersLoadTask() : base(typeof(TelvoniaOrdersLoadAction))
    {
    }

    public override string Description => "Load orders from Telvonia";

    public override Task<bool> OnReadyToRunAsync(DataContext context, CancellationToken ct)
    {
        if (!TelvoniaSettings.TelvoniaOrdersLoadTaskEnabled)
            return Task.FromResult(result: false);

        // The enabled check is also repeated inside the action, so turning the setting off stops
        // the load in both places.
        return ReadyToRunByScheduleAsync(context, typeof(TelvoniaOrdersLoadTask), TelvoniaSettings.TelvoniaOrdersLoadTaskSchedule, ct);
    }
}
