/*
 * Runs the collection step by calling OutdatedBooking.FindOutdatedBookingsAsync and passing it the
 * watchdog. Unlike the clearing action, it takes no lock and does not change the cache setting.
 * Cancellation ends quietly as Completed without a NextRun. Repeated database errors become Error
 * after five runs, and any other exception is an Error at once.
 */
using Npgsql;
using Serilog;
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Maintenance.DataFabric;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Tasks;

namespace EVDEFEN.Maintenance.Tasks
{
    /// <summary>
    /// Action for collection booking objects
    /// </summary>
    public class CollectOutdatedBookingObjectsAction : WatchdogActionBase
    {
        /// <inheritdoc />
        public CollectOutdatedBookingObjectsAction()
            : base(typeof(TaskActionResultAnswer))
        {
        }

        /// <inheritdoc />
        public override bool HasProperties => false;

        protected override string DefaultTitle => "Collect outdated bookings for cleaning";

        /// <inheritdoc />
        public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
        {
            context.PushBusinessContext("Collect outdated objects for cleaning");

            try
            {
                await OutdatedBooking.FindOutdatedBookingsAsync(context, ct, Watchdog).ConfigureAwait(false);

                return ActionStateEnum.Completed;
            }
            catch (OperationCanceledException)
            {
                // No NextRun is set here, unlike the clearing action's ten-minute retry after
                // cancellation.
                Log.ForContext<CollectOutdatedBookingObjectsAction>().Debug("Task was cancelled");
                return ActionStateEnum.Completed;
            }
            catch (NpgsqlException e)
            {
                // This uses the same threshold as the clearing action: while RunCounter is at most
                // 5, a database error is a warning with a 15-minute retry, and from run 6 on it is
                // an Error.
                if (result.WorkItem.RunCounter > 5)
                {
                    Log.ForContext<CollectOutdatedBookingObjectsAction>().Error(e, "CollectOutdatedBookingObjectsAction exception");
                    result.ErrorInfo = "Exception: " + e.Message;

                    return ActionStateEnum.Error;
                }

                Log.ForContext<CollectOutdatedBookingObjectsAction>().Warning(e, "CollectOutdatedBookingObjectsAction exception");
                if (result is TaskActionResultAnswer taskResult)
                    taskResult.NextRun = DateTime.UtcNow.AddMinutes(15);

                return ActionStateEnum.Completed;
            }

            catch (Exception e)
            {
                // Other exceptions fail the run at once, whereas the clearing action reports them
                // as Completed with a retry.
                Log.ForContext<CollectOutdatedBookingObjectsAction>().Error(e, "CollectOutdatedBookingObjectsAction exception");
                result.ErrorInfo = "Exception: " + e.Message;

                return ActionStateEnum.Error;
            }
            finally
            {
                // Pops the business context pushed at the start, on every exit path.
                context.PopBusinessContext();
            }
        }
    }
}
