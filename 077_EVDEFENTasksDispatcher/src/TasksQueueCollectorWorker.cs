/*
 * A hosted loop that, every ten seconds and only while holding the system-wide
 * "TasksQueueCollector" mutex, lists TaskInstance work items due to start, orders them by NextRun
 * and adds each to the core job queue. Outcomes are counted by exception type and summarized in
 * one debug log per pass. One DataContext, core client connection and job queue live for the whole
 * run, and each pass uses a child DataContext. Any exit from the loop, whether by cancellation,
 * error or normal end, stops the whole application.
 */
using System.Diagnostics;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using MivoNix.Client;
using MivoNix.Common;
using MivoNix.Common.Exceptions;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Tasks;

namespace EVDEFEN.TasksDispatcher;

public class TasksQueueCollectorWorker : BackgroundService
{
    private readonly IHostApplicationLifetime _hostApplicationLifetime;
    private readonly ILogger<TasksQueueCollectorWorker> _logger;
    private readonly CoreConnection _coreConnection;
    /// <summary>
    /// Cancelled when ApplicationStopping fires, so the loop also ends when the host begins
    /// shutdown for a reason other than stoppingToken.
    /// </summary>
    private readonly CancellationTokenSource _stoppingSource;

    public TasksQueueCollectorWorker(
        IHostApplicationLifetime hostApplicationLifetime,
        ILogger<TasksQueueCollectorWorker> logger,
        CoreConnection coreConnection)
    {
        _hostApplicationLifetime = hostApplicationLifetime;
        _logger = logger;
        _coreConnection = coreConnection;
        _stoppingSource = new CancellationTokenSource();
        hostApplicationLifetime.ApplicationStopping.Register(() => _stoppingSource.Cancel());
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        _logger.LogDebug("ExecuteAsync started");
        // Cancels when either stoppingToken or the application-stopping source fires.
        using var cts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token);
        var ct = cts.Token;
        try
        {
            await using var dataContext = new DataContext();
            {
                var coreClient = dataContext.CoreClient = _coreConnection.CreateCoreClient();
                // Connects once before the loop; a failure here reaches the general catch, is
                // logged as critical and stops the application.
                await coreClient.ConnectAsync(OwnerTypeEnum.TaskExecutor, dataContext.ContextStrongId, nameof(TasksQueueCollectorWorker), ct);
                // Passed to every AddJobAsync call as the maximum processing time allowed for a
                // job.
                var maximumTaskInstanceProcessingTime = TimeSpan.FromHours(24);
                // Create queue of Job entries for TaskInstance table records.
                await using var jobQueue = coreClient.CreateJobQueue();
                while (!ct.IsCancellationRequested)
                {
                    MutexLock mutexLock;
                    try
                    {
                        // Any failure, including cancellation, is logged only at trace level and
                        // leaves mutexLock null, so the pass is skipped; a cancellation is then
                        // caught by the check after the block.
                        mutexLock = await dataContext.CoreClient.WaitMutexAsync("TasksQueueCollector",ct: ct);     //Mutex to limit one dispatcher collector in the system
                    }
                    catch (Exception x)
                    {
                        _logger.LogTrace(x, "Cannot obtain {MutexName} mutex", "TasksQueueCollector");
                        mutexLock = null;
                    }
                    // The lock is released at the end of this block, before the ten-second delay,
                    // so another collector can take it between passes.
                    if (mutexLock != null)
                        await using (mutexLock)
                        {
                            var enqueued = 0;
                            var alreadyInQueue = 0;
                            var priorityIncreased = 0;
                            var overLimit = 0;
                            var skipped = 0;
                            var failed = 0;
                            // Read only for the overflow summary below.
                            var maxQueueLength = await jobQueue.GetMaxQueueLengthAsync(JobTypeEnum.TaskInstance, ct);
                            await using (var context = new DataContext(dataContext))
                            {
                                context.PushBusinessContext("Collect Tasks to execute");
                                var sw = Stopwatch.StartNew();
                                // Candidates due by the current UTC time are sorted ascending by
                                // NextRun, so the earliest-due items are offered to the queue
                                // first.
                                var toRunList = (await WorkItem.FindToStartCandidatesAsync<TaskInstance>(context, null, DateTime.UtcNow, null, ct).ConfigureAwait(false))
                                    .OrderBy(x => x.NextRun)
                                    .ToArray();
                                if(toRunList.Length > 0)
                                    _logger.LogDebug("Listed {ReadyToRun} ready to run Task instances", toRunList.Length);
                                //Add to queue
                                if (toRunList.Length > 0)
                                {
                                    foreach (var toRun in toRunList)
                                    {
                                        // Breaking here still falls through to the summary log
                                        // with the counts gathered so far.
                                        if (ct.IsCancellationRequested)
                                            break;
                                        try
                                        {
                                            // The work item id, as a string, identifies the job;
                                            // priority, NextRun and the required licence are
                                            // passed along with it.
                                            await jobQueue.AddJobAsync(JobTypeEnum.TaskInstance, toRun.WorkItemId.ToString(), toRun.Priority, new DateTimeOffset(toRun.NextRun), maximumTaskInstanceProcessingTime, toRun.RequiredLicense, ct);
                                            enqueued++;
                                        }
                                        catch (OperationCanceledException)
                                        {
                                            break;
                                        }
                                        catch (JobAlreadyInQueueException)
                                        {
                                            alreadyInQueue++;
                                        }
                                        catch (JobPriorityIncreaseException)
                                        {
                                            priorityIncreased++;
                                        }
                                        catch (JobQueueFullException)
                                        {
                                            overLimit++;
                                        }
                                        catch (AlreadyProcessingJobException)
                                        {
                                            skipped++;
                                        }
                                        catch (Exception x)
                                        {
                                            _logger.LogError(x, "Adding job {JobId} to queue", toRun.WorkItemId);
                                            failed++;
                                        }
                                    }
                                    sw.Stop();
                                    var processSeconds = sw.Elapsed.TotalSeconds;
                                    // Example: of 10 candidates, 6 enqueued, 2 already queued and
                                    // 2 over the limit gives the overflow form, which also reports
                                    // overLimit and maxQueueLength.
                                    if (overLimit > 0)
                                    {
                                        _logger.LogDebug(
                                            "Task queue is overflowed.\nEnqueued: {Enqueued}\nPriority increased: {PriorityIncreased}\nAlready in queue: {AlreadyInQueue}\nAlready in processing: {Skipped}\nOver queue limit: {CannotFeetToQueue}\nMax queue length: {MaxQueueLength}\nFailed: {Failed}\nProcessed in {ProcessSeconds:F2} seconds",
                                            enqueued, priorityIncreased, alreadyInQueue, skipped, overLimit, maxQueueLength, failed, processSeconds);
                                    }
                                    else
                                    {
                                        _logger.LogDebug(
                                            "Enqueued {Enqueued}\nPriority increased: {PriorityIncreased}\nAlready in queue: {AlreadyInQueue}\nAlready in processing: {Skipped}\nFailed: {Failed}\nProcessed in {ProcessSeconds:F2} seconds",
                                            enqueued, priorityIncreased, alreadyInQueue, skipped, failed, processSeconds);
                                    }
                                }
                            }
                        }
                    // Breaking before the delay avoids waiting out the delay once cancellation is
                    // known; cancellation during the delay throws and is caught below.
                    if (ct.IsCancellationRequested)
                        break;
                    await Task.Delay(10000, ct);
                }
            }
        }
        catch (OperationCanceledException)
        {}
        catch (System.Exception e)
        {
            _logger.LogCritical(e, "ExecuteAsync");
        }
        finally
        {
            // Runs on every exit, so when this worker ends, whether by error or by cancellation,
            // the host is asked to stop.
            _hostApplicationLifetime.StopApplication();
        }
        // Reached on every exit, because both catch blocks swallow their exceptions.
        _logger.LogDebug("ExecuteAsync end");
    }
}
