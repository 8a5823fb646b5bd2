/*
 * An auto-run task bound to the notifications processor action. Its readiness check returns false
 * unconditionally, so the auto-run check never reports it as ready.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;

namespace EVDEFEN.Tasks.Notifications
{
    public class NotificationProcessorTask : AutoRunTaskBase
    {
        public NotificationProcessorTask():base(typeof(NotificationProcessorAction))
        {
        }

        public override Task<bool> OnReadyToRunAsync(DataContext context, CancellationToken ct)
        {
            return Task.FromResult(false);
        }

        public override string Description => "Notifications processor";
    }
}
