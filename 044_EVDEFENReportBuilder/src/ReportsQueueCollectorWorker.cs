/*
 * Every ten seconds, under a system-wide mutex taken through the core client, it reads the report
 * instances due now, orders them by next run time and adds each one as a report job to the job
 * queue. It counts each outcome as enqueued, already queued or failed. One data context, core
 * client connection and job queue live for the whole loop, and each pass works in a child context
 * built from that outer one. Failing to get the mutex only skips a pass; cancellation or a fatal
 * error ends the loop and stops the host.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using MivoNix.Client;
using MivoNix.Common;
using MivoNix.Common.Exceptions;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Reports.V2.DataFabric;

namespace EVDEFEN.ReportBuilder;

/// <summary>
/// Repeatedly copies due report instances into the shared job queue, where the report processors
/// take them. A named mutex keeps only one collector working across the system.
/// </summary>
public class ReportsQueueCollectorWorker : BackgroundService
{
    public const string ReportsQueueCollectorName = "ReportsQueueCollector";
    private readonly IHostApplicationLifetime _hostApplicationLifetime;
    private readonly ILogger<ReportsQueueCollectorWorker> _logger;
    private readonly CoreConnection _coreConnection;
    private readonly CancellationTokenSource _stoppingSource;

    public ReportsQueueCollectorWorker(IHostApplicationLifetime hostApplicationLifetime,
        ILogger<ReportsQueueCollectorWorker> logger, CoreConnection coreConnection)
    {
        _hostApplicationLifetime = hostApplicationLifetime;
        _logger = logger;
        _coreConnection = coreConnection;
        _stoppingSource = new CancellationTokenSource();
        // Lets a host-wide shutdown cancel the loop through the linked token below.
        hostApplicationLifetime.ApplicationStopping.Register(() => _stoppingSource.Cancel());
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        _logger.LogTrace("ExecuteAsync start");
        using var cts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token);
        var ct = cts.Token;
        try
        {
            // The outer context owns the core client for the whole run; it and the job queue are
            // disposed when the try block exits.
            await using var dataContext = new DataContext();
            var coreClient = dataContext.CoreClient = _coreConnection.CreateCoreClient();
            // The connection must be open before the mutex wait and job queue calls use this
            // client.
            await coreClient.ConnectAsync(OwnerTypeEnum.Daemon, dataContext.ContextStrongId, nameof(ReportsQueueCollectorWorker), ct);
            await using var jobQueue = coreClient.CreateJobQueue();
            while (!ct.IsCancellationRequested)
            {
                MutexLock? mutexLock = null;
                try
                {
                    // Cancellation while waiting leaves the loop. Any other error is only traced,
                    // leaving mutexLock null, so the pass is skipped and retried after the delay.
                    mutexLock = await coreClient.WaitMutexAsync(ReportsQueueCollectorName, ct: ct);
                }
                catch (OperationCanceledException)
                {
                    break;
                }
                catch (Exception e)
                {
                    _logger.LogTrace(e, "Cannot obtain {MutexName} mutex", ReportsQueueCollectorName);
                }

                // The lock object and the child context are disposed as soon as this pass ends,
                // before the ten-second delay.
                if (mutexLock != null)
                    await using (mutexLock)
                    await using (var context = new DataContext(dataContext))
                    {
                        context.PushBusinessContext("Collect reports to build");
                        var sw = Stopwatch.StartNew();
                        // Candidates are those due at the current UTC time; sorting by NextRun
                        // adds the most overdue first, so a cancelled pass has already queued the
                        // earliest ones.
                        var toRunList = (await WorkItem.FindToStartCandidatesAsync<ReportInstance>(context, null, DateTime.UtcNow, null, ct).ConfigureAwait(false))
                            .OrderBy(x => x.NextRun)
                            .ToArray();
                        int enqueued = 0, alreadyInQueue = 0, failed = 0;
                        foreach (var toRun in toRunList)
                        {
                            if (ct.IsCancellationRequested)
                                break;
                            try
                            {
                                // The job id is the work item id as a string; priority, next run
                                // time, a 24-hour span and the required licence are passed through
                                // unchanged.
                                await jobQueue.AddJobAsync(JobTypeEnum.Report, toRun.WorkItemId.ToString(), toRun.Priority, new DateTimeOffset(toRun.NextRun), TimeSpan.FromHours(24), toRun.RequiredLicense, ct);
                                enqueued++;
                            }
                            catch (OperationCanceledException)
                            {
                                break;
                            }
                            catch (Exception x) when (x is JobAlreadyInQueueException or JobPriorityIncreaseException or AlreadyProcessingJobException or JobQueueFullException)
                            {
                                alreadyInQueue++;
                            }
                            catch (Exception x)
                            {
                                // Any other error is logged and the loop moves on to the next
                                // instance.
                                _logger.LogError(x, "Adding job {JobId} to queue", toRun.WorkItemId);
                                failed++;
                            }
                        }

                        // Logs only passes that found work, e.g. 5 ready: 3 enqueued, 1 already
                        // queued, 1 failed.
                        if (toRunList.Length > 0)
                            _logger.LogDebug("Report instances ready to run: {ReadyToRun}; enqueued {Enqueued}, already queued or processing {AlreadyInQueue}, failed {Failed} in {ProcessSeconds:F2} seconds",
                                toRunList.Length, enqueued, alreadyInQueue, failed, sw.Elapsed.TotalSeconds);
                    }

                // The delay runs after every pass, including passes where the mutex could not be
                // taken.
                await Task.Delay(10000, ct);
            }
        }
        catch (OperationCanceledException)
        {
        }
        catch (Exception e)
        {
            _logger.LogCritical(e, "ExecuteAsync");
        }
        finally
        {
            // Every exit path ends the whole application, not only this worker.
            _hostApplicationLifetime.StopApplication();
            _logger.LogTrace("ExecuteAsync end");
        }
    }
}
