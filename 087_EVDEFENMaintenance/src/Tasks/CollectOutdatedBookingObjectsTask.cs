/*
 * Schedules CollectOutdatedBookingObjectsAction by passing its type to the base class and leaving
 * readiness to ReadyToRunByScheduleAsync, keyed by this task's type.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Tasks;

namespace EVDEFEN.Maintenance.Tasks
{
    /// <summary>
    /// Task for collect booking objects
    /// </summary>
    public class CollectOutdatedBookingObjectsTask : AutoRunTaskBase
    {
        /// <inheritdoc />
        public CollectOutdatedBookingObjectsTask()
            : base(typeof(CollectOutdatedBookingObjectsAction))
        {
        }

        /// <inheritdoc />
        public override string Description => "Collecting outdated bookings for cleaning";

        /// <inheritdoc />
        public override Task<bool> OnReadyToRunAsync(DataContext context, CancellationToken ct)
        {
            // Read as a five-field cron expression, this is daily at 00:00, the same as the
            // clearing task, so which of the two runs first on a given day is not decided here.
            return ReadyToRunByScheduleAsync(context, typeof(CollectOutdatedBookingObjectsTask), "0 0 */1 * *", ct);
        }
    }
}
