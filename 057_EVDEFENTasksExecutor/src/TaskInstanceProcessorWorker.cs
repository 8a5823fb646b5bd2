/*
 * A hosted background worker that registers with a core service as a task processor and takes
 * TaskInstance jobs from a job queue one at a time. Each job is run through TaskInstanceProcessor
 * inside its own child data context. The loop ends when cancelled, when it has been idle longer
 * than the configured timeout, or once the maximum processed count is reached. However it ends,
 * the worker stops the whole host application.
 */
using Tmds.DBus;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using MivoNix.Client;
using MivoNix.Common;
using BrivoLio;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Base.Watchdog;
using EVDEFEN.Messaging.Systemd;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.TasksExecutor
{
    public class TaskInstanceProcessorWorker : BackgroundService
    {
        private readonly DaemonOptions _options;
        private readonly IHostApplicationLifetime _hostApplicationLifetime;
        private readonly ILogger<TaskInstanceProcessorWorker> _logger;
        private readonly IWatchdogGuard _watchdogGuard;
        private readonly CoreConnection _coreConnection;
        /// <summary>
        /// Cancelled when ApplicationStopping fires, so shutdown requested anywhere in the host
        /// also stops the loop, alongside the stoppingToken passed to ExecuteAsync.
        /// </summary>
        private readonly CancellationTokenSource _stoppingSource;

        public TaskInstanceProcessorWorker(DaemonOptions options, IHostApplicationLifetime hostApplicationLifetime, ILogger<TaskInstanceProcessorWorker> logger, IWatchdogGuard watchdogGuard, CoreConnection coreConnection)
        {
            _options = options;
            _hostApplicationLifetime = hostApplicationLifetime;
            _logger = logger;
            _watchdogGuard = watchdogGuard;
            _coreConnection = coreConnection;
            _stoppingSource = new CancellationTokenSource();
            hostApplicationLifetime.ApplicationStopping.Register(() => _stoppingSource.Cancel());
        }

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            _logger.LogTrace("ExecuteAsync start");
            try
            {
                // The linked token is cancelled as soon as either source is cancelled.
                using (var cts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token))
                {
                    var ct = cts.Token;

                    await using (var context = new DataContext())
                    {
                        var coreClient = context.CoreClient = _coreConnection.CreateCoreClient();
                        {
                            await coreClient.ConnectAsync(OwnerTypeEnum.CoreWorker, context.ContextStrongId, "TaskInstanceProcessorWorker", ct);
                            // The license request uses the same millisecond timeout as each queue
                            // wait.
                            await coreClient.GetProcessLicenseAsync(LicenseTypeEnum.TaskProcessor, GetIdleTimeoutMilliseconds(), ct);

                            await using (var jobQueue = coreClient.CreateJobQueue())
                            {
                                var processedCount = 0;
                                // Measures time since the worker started or since the last job
                                // finished, because it is restarted after each job.
                                var idleSw = Stopwatch.StartNew();
                                do
                                {
                                    CoreJob job;
                                    try
                                    {
                                        // Cancellation during the wait leaves the loop quietly,
                                        // without reaching the outer catch.
                                        job = await jobQueue.GetJobAsync(JobTypeEnum.TaskInstance,GetIdleTimeoutMilliseconds(), ct);
                                    }
                                    catch (OperationCanceledException)
                                    {
                                        break;
                                    }
                                    catch (TimeoutException)
                                    {
                                        // A timeout only ends the loop once the idle time exceeds
                                        // IdleTimeoutSeconds; otherwise the worker waits again.
                                        if (_options.IdleTimeoutSeconds < idleSw.Elapsed.TotalSeconds)
                                            break;
                                        // In a do-while, continue jumps to the loop condition, so
                                        // a cancelled token still ends the loop and the processed
                                        // count is not increased.
                                        continue;
                                    }
                                    await using (var job1 = job)
                                    {
                                        await using (var procContext = new DataContext(context,false))
                                        {
                                            procContext.CacheUse = CacheUseHint.StaticOnly | CacheUseHint.SemipermanentOnly;
                                            procContext.BackendHints = BackendHintEnum.Transaction;
                                            procContext.PushBusinessContext("Job processing. (" + job.JobId + ")");
                                            
                                            if (job.License != null)
                                            {
                                                // GDS connection licenses open or reuse a GDS
                                                // session bound to that license; any other license
                                                // is stored in the context under its license type
                                                // name.
                                                if (job.License!.LicenseType.IsGdsConnectionLicense())
                                                    await GdsSession.GetOrCreateOpenedSessionAsync(procContext, job.License!.LicenseType.ToGdsType(), ct: ct ,
                                                        waitTimeoutMs: _options.WaitTimeoutMilliseconds, license: job.License);
                                                else procContext[job.License!.LicenseType.ToString()] = job.License;
                                            }
                                            
                                            // Holds a login-manager shutdown inhibitor over D-Bus
                                            // while the job runs, released when this using block
                                            // ends.
                                            using (var inhibitBlock = await FreedesktopLoginManager.SetShutdownBlockInhibitorAsync($"EVDEFEN Instance Processor for instance '{job.JobId}'",
                                                $"EVDEFEN Instance Processor need to complete processing of instance '{job.JobId}'", ct).ConfigureAwait(false))
                                            {
                                                // A missing or invalid inhibitor only logs a
                                                // warning, and the job is processed anyway without
                                                // the block.
                                                if (inhibitBlock?.IsInvalid ?? true) _logger.LogWarning("No shutdown block inhibitor for processing of '{ProcessingItemId}'", job.JobId);
                                                await TaskInstanceProcessor.ProcessAsync(procContext, job, false, _options.WaitTimeoutMilliseconds, _watchdogGuard,ct).ConfigureAwait(false);
                                            }
                                        }
                                    }

                                    // The count is checked after each job, so even a
                                    // MaxProcessedInstances of 0 processes one job. With a maximum
                                    // of 1 the loop ends after the first job.
                                    processedCount++;
                                    idleSw.Restart();
                                } while (!ct.IsCancellationRequested && _options.MaxProcessedInstances > processedCount);
                            }
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
                //skip
            }
            catch (Exception e)
            {
                // Any other failure is logged as critical, and the finally block still stops the
                // application.
                _logger.LogCritical(e, "ExecuteAsync catch exception");
            }
            finally
            {
                _logger.LogTrace("ExecuteAsync end");
                // Runs on every exit path, so the host process ends whenever this worker ends.
                _hostApplicationLifetime.StopApplication();
            }
        }

        private int GetIdleTimeoutMilliseconds()
        {
            // The seconds value becomes milliseconds plus 300 extra. For example, 30 gives 30300
            // and 0 gives 300, while a negative value gives -1.
            var idleTimeoutMilliseconds = _options.IdleTimeoutSeconds >= 0 ? _options.IdleTimeoutSeconds * 1000 + 300 : -1;
            return idleTimeoutMilliseconds;
        }
    }
}
