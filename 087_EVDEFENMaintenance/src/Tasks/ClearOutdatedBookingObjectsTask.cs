/*
 * Schedules ClearOutdatedBookingObjectsAction. It hands the action type to the base class and
 * leaves readiness to ReadyToRunByScheduleAsync, keyed by this task's type.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Tasks;

namespace EVDEFEN.Maintenance.Tasks
{
    /// <summary>
    /// Task for clearing outdated bookings 
    /// </summary>
    public class ClearOutdatedBookingObjectsTask : AutoRunTaskBase
    {
        /// <inheritdoc />
        public ClearOutdatedBookingObjectsTask()
            : base(typeof(ClearOutdatedBookingObjectsAction))
        {
        }

        /// <inheritdoc />
        public override string Description => "Cleaning collected outdated bookings ";

        /// <inheritdoc />
        public override Task<bool> OnReadyToRunAsync(DataContext context, CancellationToken ct)
        {
            // Read as a five-field cron expression, this fires at 00:00 every day, the same
            // schedule that the collect task uses.
            return ReadyToRunByScheduleAsync(context, typeof(ClearOutdatedBookingObjectsTask), "0 0 */1 * *", ct);
        }
    }
}
