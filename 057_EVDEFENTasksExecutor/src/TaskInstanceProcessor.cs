/*
 * Runs the task instance named by a job under a mutex, then reports the job back as completed or
 * refused. ProcessAsync loads the instance, waits for the mutex keyed by its LockId and re-reads
 * the instance. From the forced-start flag, NextRun, State and Started it decides whether the
 * instance is due. If so, it marks it pre-run, arms an optional watchdog, attaches the work items
 * and runs it. The shared flag markAsCompleted picks the outcome in the final block: cancellation
 * paths clear it, while skips and errors leave it true.
 */
using SerilogTracing;
using MivoNix.Client;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Guard.Base.Watchdog;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Tasks;
using EVDEFEN.Tasks.Exceptions;


namespace EVDEFEN.TasksExecutor;

public static class TaskInstanceProcessor
{
    /// <summary>
    /// The context must supply CoreClient for the mutex and hold the history session started below.
    /// ct governs only the processing, not the final hand-back of the job.
    /// </summary>
    public static async Task ProcessAsync(
        DataContext context,
        CoreJob job, bool forcedStart,
        int waitTimeoutMilliseconds,
        IWatchdogGuard watchdogGuard,
        CancellationToken ct)
    {
        var logger = Serilog.Log.ForContext(typeof(TaskInstanceProcessor));

        // The job is handed back without being loaded, so another worker can take it later. As in
        // the finally below, the hand-back gets its own 30-second token, because ct is cancelled.
        if (ct.IsCancellationRequested)
        {
            using var refuseCts = new CancellationTokenSource(30000);
            await job.RefuseToProcessAsync(refuseCts.Token);
            return;
        }

        TaskInstance? taskInstance = null;
        var taskInstanceId = job.JobId;
        // Starts true, so a missing or blocked instance, a lock failure, a not-due instance and an
        // error all complete the job. Only the cancellation branches set it false, so the job is
        // refused.
        var markAsCompleted = true;
        try
        {
            // Runs a single pass, because every path ends in break. Each check can leave early
            // while still reaching the outer finally.
            while (true)
            {
                try
                {
                    if (ct.IsCancellationRequested)
                    {
                        markAsCompleted = false;
                        break;
                    }

                    taskInstance = await ObjectFabric.GetObjectAsync<TaskInstance>(taskInstanceId, context, ct)
                        .ConfigureAwait(false);
                    // Both this and the blocked case break with markAsCompleted still true, so the
                    // job is completed without running anything.
                    if (taskInstance == null)
                    {
                        logger.Warning("Cannot get task instance with id {TaskInstanceId}", taskInstanceId);
                        break;
                    }

                    if (taskInstance.BlockRun)
                    {
                        logger.Warning("Task run blocked {TaskInstanceId}", taskInstanceId);
                        break;
                    }

                    if (ct.IsCancellationRequested)
                    {
                        logger.Debug("Cancellation request for {TaskInstanceId} before instance lock", taskInstance.Id);
                        markAsCompleted = false;
                        break;
                    }

                    var processTask = taskInstance.ProcessTask;

                    try
                    {
                        // Pushed inside the try, so the matching PopBusinessContext in the finally
                        // runs on every exit, including each break below.
                        context.PushBusinessContext($"Processing task \"{processTask.Name}\"");
                        taskInstance.StartHistorySession(context);

                        var entryAssembly = AssemblyHelper.GetEntryAssembly();
                        var fileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(entryAssembly.Location);

                        logger.Debug(
                            "TaskInstance {TaskInstanceId} conditions:\r\n\tNextRun: {NextRun}\r\n\tState: {State}\r\n\tStarted: {Started}\r\n\tFile Version: {FileVersion}",
                            taskInstance.Id, taskInstance.NextRun, taskInstance.State, taskInstance.Started, fileVersionInfo.FileVersion);

                        MutexLock? mutexLock;
                        try
                        {
                            // A failed or timed-out wait throws (WaitMutexAsync) and is
                            // caught below; the null check in finally only guards the release.
                            mutexLock = await context.CoreClient.WaitMutexAsync(taskInstance.LockId, waitTimeoutMilliseconds,
                                    ct)
                                .ConfigureAwait(false);
                        }
                        catch (OperationCanceledException)
                        {
                            logger.Information("Request to cancel processing after locking instance '{InstanceId}'", taskInstance.Id);
                            markAsCompleted = false;
                            break;
                        }
                        catch (Exception error)
                        {
                            // Any failure other than cancellation leaves markAsCompleted true, so
                            // the job is completed and the instance does not run.
                            logger.Warning(error, "Cannot lock task instance {TaskInstanceId}", taskInstance.Id);
                            break;
                        }

                        try
                        {
                            // refresh object to actual state
                            context.Remove(taskInstance);
                            // The first read happened before the lock was held. Removing the
                            // instance from the context forces a fresh load, so the due checks see
                            // state written while another holder had the lock.
                            taskInstance = await ObjectFabric.GetObjectAsync<TaskInstance>(taskInstanceId, context, ct)
                                .ConfigureAwait(false);

                            // A vanished instance is refused as well, not completed.
                            if (taskInstance == null || ct.IsCancellationRequested)
                            {
                                logger.Information("Request to cancel processing before re-read of instance '{InstanceId}'", taskInstance?.Id);
                                markAsCompleted = false;
                                break;
                            }

                            // patch history session with correct instance
                            context.HistorySession.ReassignWorkItem(taskInstance);

                            // Merges the flag both ways. A caller's forced start is stored on the
                            // instance, and a start already pending on the instance forces this
                            // run even when the argument is false.
                            taskInstance.ForcedStartPending |= forcedStart;
                            forcedStart |= taskInstance.ForcedStartPending;

                            logger.Debug("TaskInstance {TaskInstanceId} is locked now. forcedStart:{ForcedStart}", taskInstanceId, forcedStart);
                            // If the run is not forced and NextRun lies after the current UTC
                            // time, the instance is not due. The job is completed and the mutex
                            // released.
                            if (!forcedStart && taskInstance.NextRun.HasValue && taskInstance.NextRun.Value > DateTime.UtcNow)
                            {
                                logger.Debug("It is not time to run TaskInstance \"{TaskInstanceId}\": NextRun={NextRun} Now={Now}",
                                    taskInstance.Id, taskInstance.NextRun.Value, DateTime.UtcNow);
                                break;
                            }

                            // With no NextRun, a Processing instance whose Started lies within the
                            // last 15 minutes counts as still running. Started 10 minutes ago, it
                            // is skipped; started 20 minutes ago, it is run again.
                            if (!forcedStart && !taskInstance.NextRun.HasValue && taskInstance.State == WorkItemStateEnum.Processing &&
                                taskInstance.Started.HasValue && taskInstance.Started.GetValueOrDefault() > DateTime.UtcNow.AddMinutes(-15))
                            {
                                logger.Debug("TaskInstance item is not completed yet. \"{TaskInstanceId}\": Started={Started} Now={Now}",
                                    taskInstance.Id, taskInstance.Started.Value, DateTime.UtcNow);
                                break;
                            }

                            // With no NextRun, a Completed or Finished instance only runs again
                            // when forced.
                            if (!forcedStart && !taskInstance.NextRun.HasValue && (taskInstance.State == WorkItemStateEnum.Completed || taskInstance.State == WorkItemStateEnum.Finished))
                            {
                                logger.Debug($"TaskInstance item marked as completed or finished");
                                break;
                            }

                            if (ct.IsCancellationRequested)
                            {
                                logger.Debug("Cancellation request for TaskInstance {TaskInstanceId} ", taskInstance.Id);
                                // Called without a token, because ct is already cancelled.
                                await taskInstance.CancelPreRunProcessingAsync(context).ConfigureAwait(false);
                                markAsCompleted = false;
                                break;
                            }

                            await taskInstance.MarkPreRunAsync(context, ct).ConfigureAwait(false);

                            // prepare watchdog
                            int watchdogLimitSeconds = processTask.WatchdogLimitSeconds;
                            if (watchdogLimitSeconds == 0) // take from settings
                            {
                                // Zero takes the setting, which is in minutes. A negative setting
                                // disables the watchdog; otherwise it becomes seconds with a floor
                                // of 600, so 5 gives 600 and 30 gives 1800. A negative task value
                                // also disables it, and a positive one is used as is.
                                if (DaemonsSettings.MaximumTaskDaemonWorkerTime < 0) watchdogLimitSeconds = -1;
                                else watchdogLimitSeconds = Math.Max(600, DaemonsSettings.MaximumTaskDaemonWorkerTime * 60);
                            }

                            // The callback blocks on recording a frozen-run history item with
                            // CancellationToken.None. The using disposes the watchdog on every
                            // exit from this block.
                            using var wd = watchdogLimitSeconds <= 0 ? null :
                                watchdogGuard.AddWatchdog(processTask.Name, watchdogLimitSeconds, _ => HistoryItemWatchdogFrozen.RecordAsync(context, 
                                    null, _.Name, CancellationToken.None).Wait());

                            // actual run
                            context.Watchdog = processTask.Watchdog = wd;
                            // Assigning wd even when it is null replaces any watchdog left on the
                            // context or the task.
                            wd?.Alive();
                            context.CacheUse = processTask.TaskCacheUseHint;

                            // load task data
                            foreach (string fullId in processTask.WorkItemDataFullIdList)
                            {
                                var item = taskInstance;
                                var ctx = context; 

                                // Each id in the list is loaded into the same context and attached
                                // to the instance in list order before the run.
                                var mo = await ObjectFabric.GetObjectAsync(fullId, context, false,ct).ConfigureAwait(false);
                                item.AddWorkItem(ctx, mo);
                            }

                            // A cancellation during loading still refuses the job and undoes the
                            // pre-run mark.
                            if (ct.IsCancellationRequested)
                            {
                                logger.Debug("Cancellation request for TaskInstance {TaskInstanceId} before run", taskInstance.Id);
                                markAsCompleted = false;
                                await taskInstance.CancelPreRunProcessingAsync(context).ConfigureAwait(false);
                            }
                            else
                            {
                                using var activity = Serilog.Log.Logger.StartActivity(Serilog.Events.LogEventLevel.Debug,
                                    "TaskInstance run {TaskInstanceType} {TaskInstanceId}",
                                    taskInstance.ParentId, taskInstance.Id);
                                
                                wd?.Alive();

                                // If RunAsync throws, Complete and Stop are skipped and control
                                // passes to the catches below; the using still disposes the
                                // watchdog.
                                await taskInstance.RunAsync(processTask.DryRun, context, ct).ConfigureAwait(false);
                                activity.Complete();
                                wd?.Stop();
                            }
                        }
                        finally
                        {
                            // Released on every exit once the lock is held, including the not-due
                            // breaks.
                            if (mutexLock != null)
                                await mutexLock.DisposeAsync();
                        }
                    }
                    catch (OperationCanceledException ex)
                    {
                        // markAsCompleted is left as it was. A cancellation thrown inside the run
                        // therefore ends with the job completed, unless an earlier branch cleared
                        // the flag.
                        logger.Information(ex, "Cancellation requested");
                    }
                    catch (Exception ex)
                    {
                        // Errors complete the job, and the failure is recorded on the instance
                        // when it was loaded.
                        markAsCompleted = true;
                        logger.Error(ex, "Process task instance {TaskInstanceId}", taskInstance?.Id);
                        if (taskInstance != null)
                            await taskInstance.ErrorAsync(context, "Task instance run", ex)
                                .ConfigureAwait(false);
                    }
                    finally
                    {
                        context.PopBusinessContext();
                    }

                    // After a run, a skip inside the locked section or a handled error, the single
                    // pass ends here.
                    break;
                }
                catch (OperationCanceledException ex)
                {
                    // Only exceptions raised outside the inner try reach these handlers, such as
                    // from the first load, or those thrown by its own handlers.
                    logger.Information(ex, "Cancellation requested");
                }
                catch (TaskUnpackException ex)
                {
                    // Logs the inner exception and marks the instance fatal; the job is completed.
                    logger.Error(ex.InnerException, "Task data unpack Exception");
                    markAsCompleted = true;
                    if (taskInstance != null)
                        await taskInstance.FatalAsync(context, "Task instance run", "Processing Task unpack problem", null)
                            .ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    logger.Error(ex, "Process TaskInstance");
                }

                break;
            }

        }
        finally
        {
            // markAsCompleted chooses between completing the job and refusing it, with its own
            // 30-second token.
            using var cts = new CancellationTokenSource(30000);
            if (markAsCompleted) await job.CompletedAsync(cts.Token);
            else await job.RefuseToProcessAsync(cts.Token);
        }
    }
}
