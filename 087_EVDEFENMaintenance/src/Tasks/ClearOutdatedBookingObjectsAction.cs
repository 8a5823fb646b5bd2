/*
 * Cleans one batch of bookings already gathered as outdated, under a lock shared by the whole
 * process. The action turns off the data context's cache and loads up to
 * MaintenanceSettings.CleaningBatchSize OutdatedBooking records whose IsCleaned is false, oldest
 * first. It then calls CleanObjectsAsync on each one and counts them. Cancellation and database
 * errors set a later NextRun on the TaskActionResultAnswer instead of failing the run.
 */
using Npgsql;
using Serilog;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Maintenance.DataFabric;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Tasks;

namespace EVDEFEN.Maintenance.Tasks
{
    /// <summary>
    /// Action for clear booking objects
    /// </summary>
    public class ClearOutdatedBookingObjectsAction : WatchdogActionBase
    {
        /// <summary>
        /// Static, with a count of one, so all instances of this action in the process share it and
        /// at most one cleaning pass runs at a time; a second run waits at WaitAsync.
        /// </summary>
        private static readonly SemaphoreSlim _lock = new SemaphoreSlim(1);

        /// <inheritdoc />
        public ClearOutdatedBookingObjectsAction()
            : base(typeof(TaskActionResultAnswer))
        {
        }

        /// <inheritdoc />
        public override bool HasProperties => false;

        /// <inheritdoc />
        public async override Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
        {
            context.PushBusinessContext("Cleaning outdated objects");

            // Kept so that the finally block can put back the caller's cache setting after the
            // batch has read with NoCache.
            var oldCacheUse = context.CacheUse;
            context.CacheUse = CacheUseHint.NoCache;

            int counter = 0;

            // Taken before the try, so the finally block releases the semaphore only after it was
            // actually acquired.
            await _lock.WaitAsync(ct).ConfigureAwait(false);

            try
            {
                var taskActionResult = (TaskActionResultAnswer)result;

                // If cancellation was requested by the time the lock is held, nothing is cleaned
                // and the run is moved five minutes out rather than reported as an error.
                if (ct.IsCancellationRequested)
                {
                    taskActionResult.NextRun = DateTime.UtcNow.AddMinutes(5);
                    return ActionStateEnum.Completed;
                }

                Watchdog?.Alive();

                // get list of outdated bookings
                var ls = await BrivoLio.ObjectFabric.SearchObjectsAsync<OutdatedBooking>(
                                new()
                                {
                                    new("Added", "ASC", BackendParameterCompareEnum.Order),
                                    new(null, MaintenanceSettings.CleaningBatchSize, BackendParameterCompareEnum.Top),
                                    new("IsCleaned", false)
                                }, context, true, ct).ConfigureAwait(false);
                // Sorted again in memory by Added, so bookings are cleaned oldest first whatever
                // order the search returns.
                var outdatedBookings = ls.OrderBy(x => x.Added).ToArray();

                Log.ForContext<ClearOutdatedBookingObjectsAction>().Debug("Found {Count} for cleaning", outdatedBookings.Count());

                foreach (var outdatedBooking in outdatedBookings)
                {
                    Watchdog?.Alive();

                    Log.ForContext<ClearOutdatedBookingObjectsAction>().Debug("Clear booking {BookingId}", outdatedBooking.GdsBookingId);

                    await outdatedBooking.CleanObjectsAsync(context, OutdatedBooking.ItemsForClear, false, ct).ConfigureAwait(false);

                    counter++;
                    outdatedBooking.Dispose();

                    // Checked between bookings, so a cancelled pass stops after the current
                    // booking and asks for a retry in five minutes.
                    if (ct.IsCancellationRequested)
                    {
                        taskActionResult.NextRun = DateTime.UtcNow.AddMinutes(5);
                        return ActionStateEnum.Completed;
                    }
                }

                Log.ForContext<ClearOutdatedBookingObjectsAction>().Debug("ClearOutdatedBookingObjectsAction. Cleared {Count} booking objects", counter);

                return ActionStateEnum.Completed;
            }

            catch (OperationCanceledException)
            {
                Log.ForContext<ClearOutdatedBookingObjectsAction>().Debug("Task was cancelled");

                if (result is TaskActionResultAnswer taskActionResult)
                    taskActionResult.NextRun = DateTime.UtcNow.AddMinutes(10);

                return ActionStateEnum.Completed;
            }
            catch (NpgsqlException e)
            {
                // Database errors are tolerated while RunCounter is 5 or less. For example, run 3
                // logs a warning and retries in 15 minutes as Completed, while run 6 logs an error
                // and ends in Error.
                if (result.WorkItem.RunCounter > 5)
                {
                    Log.ForContext<ClearOutdatedBookingObjectsAction>().Error(e, "ClearOutdatedBookingObjectsAction exception");
                    result.ErrorInfo = "Exception: " + e.Message;
                    return ActionStateEnum.Error;
                }
                
                Log.ForContext<ClearOutdatedBookingObjectsAction>().Warning(e, "ClearOutdatedBookingObjectsAction exception");
                if (result is TaskActionResultAnswer taskResult)
                    taskResult.NextRun = DateTime.UtcNow.AddMinutes(15);

                return ActionStateEnum.Completed;
            }
            catch (Exception e)
            {
                // Any other exception is logged with the number already cleaned and stored in
                // ErrorInfo. The run still returns Completed, with a retry in ten minutes.
                Log.ForContext<ClearOutdatedBookingObjectsAction>().Error(e, "ClearOutdatedBookingObjectsAction exception. After cleared {Count} booking objects", counter);
                result.ErrorInfo = "Exception: " + e.Message;

                if (result is TaskActionResultAnswer taskActionResult)
                    taskActionResult.NextRun = DateTime.UtcNow.AddMinutes(10);

                return ActionStateEnum.Completed;
            }
            finally
            {
                // Runs on every exit after the lock is taken: it ends the business context pushed
                // at the start, frees the lock for the next pass and restores the saved cache
                // setting.
                context.PopBusinessContext();
                _lock.Release();
                context.CacheUse = oldCacheUse;
            }
        }

        protected override string DefaultTitle => "Clean collected outdated bookings";
    }
}
