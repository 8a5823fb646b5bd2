/*
 * Runs as a hosted worker that launches automatic tasks on a timer. At start it collects the task
 * objects once, connects to the core and creates a job queue. Each pass waits for the
 * "AutoRunTaskDispatcherProcess" mutex and, while holding it, checks every task. A task is sent if
 * it reports ready and no active TaskInstance with that task's type as parent exists. The new
 * instance is enqueued as a job when its NextRun is already due. Passes are 10 s apart, and
 * cancellation or a fatal error ends the loop and stops the application.
 */
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using BrivoLio;
using EVDEFEN.Tasks;
using EVDEFEN.Processor;
using MivoNix.Client;
using BelbeRix;

namespace EVDEFEN.TasksDispatcher;

public class AutoRunTaskWorker : BackgroundService
{
    private readonly IHostApplicationLifetime _hostApplicationLifetime;
    private readonly ILogger<AutoRunTaskWorker> _logger;
    private readonly CoreConnection _coreConnection;

    /// <summary>
    /// Null until ExecuteAsync fills it. After that it is never rebuilt.
    /// </summary>
    private List<AutoRunTaskBase>? _scheduledTasks;
    private readonly CancellationTokenSource _stoppingSource;

    #region Constructor
    public AutoRunTaskWorker(IHostApplicationLifetime hostApplicationLifetime, ILogger<AutoRunTaskWorker> logger, CoreConnection coreConnection)
    {
        _hostApplicationLifetime = hostApplicationLifetime;
        _logger = logger;
        _coreConnection = coreConnection;
        _stoppingSource = new CancellationTokenSource();

        // Cancelled when the host starts stopping, so the linked token in ExecuteAsync ends the
        // loop on an application stop too.
        hostApplicationLifetime.ApplicationStopping.Register(() => _stoppingSource.Cancel());
    }
    #endregion

    #region Service Methods overriden

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        try
        {
            using var cts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token);
            var ct = cts.Token;

            // Every non-disabled subclass of AutoRunTaskBase in "EVDEFEN." assemblies is checked
            // each pass; the list is built once at startup.
            _scheduledTasks = ReflectionFinder.CollectAllSubclassTypes("EVDEFEN.", typeof(AutoRunTaskBase))
                .OfType<AutoRunTaskBase>()
                .Where(x => !x.IsDisabled)
                .ToList();

            _logger.LogInformation("Auto tasks collected: {TasksList}", 
                string.Join(", ", _scheduledTasks.Select(x => x.Name)));

            var botz = Settings.GlobalSettings.BackofficeTimezone;

            await using var dataContext = new DataContext();
            dataContext.CoreClient = _coreConnection.CreateCoreClient();

            await dataContext.CoreClient.ConnectAsync(ControlCore.Common.OwnerTypeEnum.DataFabric, 
                dataContext.ContextStrongId, clientAlias: "AutoRunTaskWorker", ct);

            // This queue is used only to enqueue instances that are due at once. It is disposed
            // when ExecuteAsync leaves.
            await using var jobQueue = dataContext.CoreClient.CreateJobQueue();

            while (!ct.IsCancellationRequested)
            {
                MutexLock? ml;
                try
                {
                    // 10000 is passed as the wait limit. Cancellation breaks the loop, and any
                    // other failure counts as not getting the lock.
                    ml = await dataContext.CoreClient.WaitMutexAsync("AutoRunTaskDispatcherProcess", 10000, ct);
                }
                catch (OperationCanceledException) { break; }
                catch(Exception e)
                {
                    _logger.LogWarning(e, "Cannot obtain {MutexName} mutex", "AutoRunTaskDispatcherProcess");
                    ml = null;
                }

                if (ml is null)
                {
                    _logger.LogDebug("Cannot obtain {MutexName} mutex", "AutoRunTaskDispatcherProcess");

                    // Without the lock the worker waits 10 s and tries again. A cancellation here
                    // throws to the outer catch.
                    await Task.Delay(10000, ct);
                    continue;
                }

                // The lock is held for the whole task scan and released before the 10 s delay
                // between passes.
                await using (ml)
                {
                    // One child context is shared by every task checked in this pass.
                    await using var context = new DataContext(dataContext);

                    foreach (var taskObject in _scheduledTasks)
                    {
                        if (ct.IsCancellationRequested) break;

                        try
                        {
                            if (!await taskObject.ReadyToRunAsync(context, ct).ConfigureAwait(false))
                            {
                                _logger.LogTrace("Auto Task {ObjectName} not ready to run", taskObject.Name);
                                continue;
                            }

                            _logger.LogDebug("Auto Task {ObjectName} READY to run", taskObject.Name);

                            // The filter matches instances whose ParentId is this task type's full
                            // name, combined with an Or group. The group matches State Suspended,
                            // Processing, Queued or Created. It also matches NotFinished or Idle,
                            // each together with NextRun compared Greater against null.
                            List<BackendParameter> searchParamsRunned =
                                new List<BackendParameter> {
                                    new BackendParameter(nameof(WorkItem.ParentId), taskObject.GetType().GetFullName()),
                                    new BackendParameter(null, new List<BackendParameter> { new BackendParameter(nameof(WorkItem.State), WorkItemStateEnum.Suspended), new BackendParameter(nameof(WorkItem.State), WorkItemStateEnum.Processing), new BackendParameter(nameof(WorkItem.State), WorkItemStateEnum.Queued), new BackendParameter(nameof(WorkItem.State), WorkItemStateEnum.Created), new BackendParameter(null, new List<BackendParameter> { new BackendParameter(nameof(WorkItem.State), WorkItemStateEnum.NotFinished), new BackendParameter(nameof(WorkItem.NextRun), null, BackendParameterCompareEnum.Greater)}, BackendParameterCompareEnum.And), new BackendParameter(null, new List<BackendParameter> { new BackendParameter(nameof(WorkItem.State), WorkItemStateEnum.Idle), new BackendParameter(nameof(WorkItem.NextRun), null, BackendParameterCompareEnum.Greater)}, BackendParameterCompareEnum.And) }, BackendParameterCompareEnum.Or)
                            };

                            long taskInstancesLaunched = ObjectFabric.GetCount(typeof(TaskInstance), searchParamsRunned, context);
                            // Any match counts as an instance already launched or pending, so no
                            // second instance is created for this task.
                            if (taskInstancesLaunched > 0)
                            {
                                _logger.LogDebug("Auto Task {ObjectName} already launched", taskObject.Name);
                                continue;
                            }

                            if (ct.IsCancellationRequested) break;

                            _logger.LogTrace("Automatic Task \"{Description}\" have to be created", taskObject.Description);
                                
                            // Passing parent null creates a top-level instance. A null result is
                            // logged as an error below.
                            var ti = await taskObject
                                .SendAsync(context, ct, parent: null)
                                .ConfigureAwait(false);

                            if (ti is not null)
                            {
                                _logger.LogInformation("TaskInstance created with id {TaskId}", ti.Id);

                                // If NextRun set to Immediately - register task instance execution...    
                                if(ti.NextRun <= DateTime.UtcNow)
                                    try
                                    {
                                        // Only instances with NextRun at or before now are
                                        // enqueued here. They are enqueued at NextRun with
                                        // QueuePriority (or Normal) and a watchdog of
                                        // ProcessTask.WatchdogLimitSeconds. An enqueue failure is
                                        // only logged as a warning, and the created instance stays
                                        // as it is.
                                        await jobQueue.AddJobAsync(ControlCore.Common.JobTypeEnum.TaskInstance,
                                            ti.Id, ti.QueuePriority ?? ControlCore.Common.JobPriorityEnum.Normal,
                                            ti.NextRun!.Value, TimeSpan.FromSeconds(ti.ProcessTask.WatchdogLimitSeconds),
                                            ct: ct);
                                    }
                                    catch (Exception e)
                                    {
                                        _logger.LogWarning(e, 
                                            "Cannot enqueue new task instance job");
                                    }
                            }
                            else 
                            {
                                _logger.LogError("Error with Task sending for \"{Description}\"", taskObject.Description);
                            }
                        }
                        catch (OperationCanceledException ex)
                        {
                            // A cancellation inside one task is logged and the foreach continues.
                            // The ct check at the top of the next iteration then breaks out.
                            _logger.LogInformation(ex, "Cancellation requested");
                        }
                        catch (Exception e)
                        {
                            // An error in one task is logged and the remaining tasks are still
                            // checked in this pass.
                            _logger.LogError(e, "Error with Task sending for \"{Description}\"", 
                                taskObject.Description);
                        }
                    }
                }

                // The pause between passes. A cancellation here throws to the outer catch and ends
                // the worker.
                await Task.Delay(10000, ct);
            }
        }
        catch (OperationCanceledException) { }
        catch(Exception e)
        {
            _logger.LogCritical(e, "ExecuteAsync");
        }
        finally
        {
            // Ending this worker for any reason stops the whole host.
            _hostApplicationLifetime.StopApplication();
        }
    }

    #endregion
}
