/*
 * A hosted background service that connects to the core, obtains a scheme-processor license, then
 * pulls scheme-instance jobs from a job queue one at a time and hands each to a new
 * SchemeInstanceProcessor inside its own child DataContext. An optional watchdog is pinged around
 * every blocking step, and if it expires it asks the host to stop. The loop ends on cancellation,
 * idle timeout, a false processing result or MaxProcessedInstances processed jobs. In every case
 * the finally block stops the whole application, so one process serves one run.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;

using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

using MivoNix.Client;
using MivoNix.Common;
using BrivoLio;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Base.Watchdog;
using EVDEFEN.Messaging.Systemd;

using Tmds.DBus;



namespace EVDEFEN.InstanceProcessor;

public class SchemeInstanceProcessorWorker : BackgroundService
{
    private readonly DaemonOptions _options;
    private readonly IHostApplicationLifetime _hostApplicationLifetime;
    private readonly ILogger<SchemeInstanceProcessorWorker> _logger;
    private readonly IExceptionDetector _exceptionDetector;
    private readonly IWatchdogGuard _watchdogGuard;
    private readonly CoreConnection _coreConnection;
    /// <summary>
    /// Cancelled when the host begins stopping (registered in the constructor) and linked with the
    /// host's stoppingToken in ExecuteAsync.
    /// </summary>
    private readonly CancellationTokenSource _stoppingSource = new CancellationTokenSource();

    public SchemeInstanceProcessorWorker(
        DaemonOptions options,
        IHostApplicationLifetime hostApplicationLifetime,
        ILogger<SchemeInstanceProcessorWorker> logger,
        IExceptionDetector exceptionDetector,
        IWatchdogGuard watchdogGuard,
        CoreConnection coreConnection)
    {
        _options = options;
        _hostApplicationLifetime = hostApplicationLifetime;
        _logger = logger;
        _exceptionDetector = exceptionDetector;
        _watchdogGuard = watchdogGuard;
        _coreConnection = coreConnection;
        hostApplicationLifetime.ApplicationStopping.Register(() => _stoppingSource.Cancel());
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        _logger.LogTrace("ExecuteAsync start");
        // Examples: option 0 gives 300 s, option 30 is raised to 60 s, and option 600 stays 600 s.
        int watchdogLimitSeconds = _options.WatchdogLimitSeconds > 0 ? _options.WatchdogLimitSeconds : 300;
        // The watchdog check below reads the raw option, so -1 or lower disables the watchdog
        // entirely, while 0 only selects the 300 s default.
        if (watchdogLimitSeconds < 60)
            watchdogLimitSeconds = 60;
        using Watchdog? watchdog = _options.WatchdogLimitSeconds <= -1 ? null : _watchdogGuard.AddWatchdog(
            nameof(SchemeInstanceProcessor),
            watchdogLimitSeconds,
            _ =>
            {
                _logger.LogCritical("WATCHDOG Process Scheme Instance. There is no confirmation that the process is working. Trying to request safe process shutdown");
                _hostApplicationLifetime.StopApplication();
            });

        try
        {
            // Either the host's stoppingToken or ApplicationStopping cancels this token.
            using var linkedCts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token);
            CancellationToken cancellationToken = linkedCts.Token;

            await using var context = new DataContext();
            context.CoreClient = _coreConnection.CreateCoreClient();

            // Connecting comes first because the license request and the job queue both use this
            // client.
            await context.CoreClient.ConnectAsync(OwnerTypeEnum.Daemon, context.ContextStrongId, "SchemeInstanceProcessorWorker", cancellationToken);

            // Pinged between startup calls so slow connecting or licensing does not trip the
            // watchdog.
            watchdog?.Alive();
            await context.CoreClient.GetProcessLicenseAsync(LicenseTypeEnum.SchemeProcessor, GetIdleTimeoutMilliseconds(watchdogLimitSeconds), cancellationToken);

            watchdog?.Alive();
            await using var queue = context.CoreClient.CreateJobQueue();

            int countProcessedInstance = 0;
            // Measures the time since the last finished job and is restarted after each one, for
            // the idle-timeout check.
            Stopwatch stopwatch = Stopwatch.StartNew();
            _logger.LogDebug("Registered and enter main loop. Idle timeout: {IdleTimeout} sec", _options.IdleTimeout);
            do
            {
                watchdog?.Alive();
                cancellationToken.ThrowIfCancellationRequested();

                CoreJob? job;
                try
                {
                    // The wait is capped by GetIdleTimeoutMilliseconds so the loop returns to ping
                    // the watchdog before it can expire.
                    job = await queue.GetJobAsync(JobTypeEnum.SchemeInstance, GetIdleTimeoutMilliseconds(watchdogLimitSeconds), cancellationToken, true);
                }
                catch (OperationCanceledException)
                {
                    // A negative IdleTimeout never exits on idle. Example: IdleTimeout 120 with
                    // 130 s since the last job breaks. Otherwise continue jumps to the while
                    // condition, which also ends the loop if the token was really cancelled.
                    if (_options.IdleTimeout >= 0 && _options.IdleTimeout < stopwatch.Elapsed.TotalSeconds)
                    {
                        break;
                    }
                    else
                    {
                        continue;
                    }
                }
                catch (TimeoutException)
                {
                    // Same idle rule as for cancellation. The count is not incremented, so only
                    // idle time or cancellation ends the loop here.
                    if (_options.IdleTimeout >= 0 && _options.IdleTimeout < stopwatch.Elapsed.TotalSeconds)
                    {
                        break;
                    }
                    else
                    {
                        continue;
                    }
                }

                watchdog?.Alive();
                await using (job)
                {
                    await using (var subContext = new DataContext(context))
                    {
                        // Each job starts from default cache and backend hints.
                        subContext.CacheUse = CacheUseHint.Default;
                        subContext.BackendHints = BackendHintEnum.None;
                        subContext.PushBusinessContext($"Job processing. ({job.JobId})");
                        subContext.Watchdog = watchdog;
                        watchdog?.Alive();

                        using SafeHandle shutdownBlockInhibitor = await FreedesktopLoginManager.SetShutdownBlockInhibitorAsync(
                            $"EVDEFEN Instance Processor for instance '{job.JobId}'",
                            $"EVDEFEN Instance Processor need to complete processing of instance '{job.JobId}'",
                            cancellationToken).ConfigureAwait(false);

                        // A null or invalid inhibitor only logs a warning and processing
                        // continues. The using block releases the block once the job is done.
                        if (shutdownBlockInhibitor?.IsInvalid ?? true)
                            _logger.LogWarning("No shutdown block inhibitor for processing of '{ProcessingItemId}'", job.JobId);

                        var processor = new SchemeInstanceProcessor();
                        bool result = await processor.ProcessAsync(subContext, job, false, _options.WaitTimeoutMilliseconds, watchdog, cancellationToken)
                            .ConfigureAwait(false);
                        // A false result ends the loop without counting the job, and the finally
                        // block then stops the application.
                        if (!result)
                            break;
                    }
                }

                // Counting drives the MaxProcessedInstances limit, and the restart resets the idle
                // clock.
                countProcessedInstance++;
                stopwatch.Restart();
            }
            while (!cancellationToken.IsCancellationRequested && _options.MaxProcessedInstances > countProcessedInstance);
        }
        catch (OperationCanceledException) { }
        catch (Exception exc)
        {
            watchdog?.Alive();
            _logger.LogCritical(exc, "ExecuteAsync catch exception");
            // Reported with stoppingToken because the linked token may already be disposed or
            // cancelled.
            await _exceptionDetector.ReportExceptionAsync(exc, "SchemeInstanceProcessor", stoppingToken);
        }
        finally
        {
            watchdog?.Alive();
            _logger.LogTrace("ExecuteAsync end");
            // Runs on every exit path, so the process always shuts down after the loop.
            _hostApplicationLifetime.StopApplication();
        }
    }

    /// <summary>
    /// Integer half of the watchdog limit, capped at IdleTimeout plus 300 ms so the elapsed check
    /// just exceeds IdleTimeout. Example: limit 300, IdleTimeout 60 gives min(150000, 60300) =
    /// 60300 ms, and IdleTimeout -1 gives 150000 ms.
    /// </summary>
    private int GetIdleTimeoutMilliseconds(int watchdogLimitSeconds) => _options.IdleTimeout >= 0
        ? Math.Min(watchdogLimitSeconds / 2 * 1000, _options.IdleTimeout * 1000 + 300)
        : watchdogLimitSeconds / 2 * 1000;
}
