/*
 * Schedules DbLifeChecksAction, leaving readiness to ReadyToRunByScheduleAsync, keyed by this
 * task's type.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Tasks;

namespace EVDEFEN.Maintenance.Tasks
{
    /// <summary>
    /// Task for performing life checks
    /// </summary>
    public class DbLifeChecksTask : AutoRunTaskBase
    {
        /// <inheritdoc />
        public DbLifeChecksTask()
            : base(typeof(DbLifeChecksAction))
        {
        }

        /// <inheritdoc />
        public override string Description => "DB life checks task";

        /// <inheritdoc />
        public override Task<bool> OnReadyToRunAsync(DataContext context, CancellationToken ct)
        {
            // Read as a five-field cron expression, this fires at minute 0 of every second hour,
            // twelve times a day.
            return ReadyToRunByScheduleAsync(context, typeof(DbLifeChecksTask), "0 */2 * * *", ct);
        }
    }
}
