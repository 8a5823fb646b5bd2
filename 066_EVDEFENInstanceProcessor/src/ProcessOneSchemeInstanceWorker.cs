/*
 * Processes one scheme instance and then shuts the host down. Inside a watchdog scope, it connects
 * a core client, acquires a scheme-processor license, reserves the job keyed by the instance GUID,
 * takes a systemd shutdown inhibitor and hands the job to SchemeInstanceProcessor. It calls
 * watchdog.Alive() after each slow awaited step. Whatever the outcome, the finally block stops the
 * application, so the process exits after a single attempt.
 */
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using MivoNix.Client;
using MivoNix.Common;
using BrivoLio;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Base.Watchdog;
using EVDEFEN.Messaging.Systemd;

namespace EVDEFEN.InstanceProcessor;

public class ProcessOneSchemeInstanceWorker : BackgroundService
{
    private readonly OneInstanceOptions _options;
    private readonly IHostApplicationLifetime _hostApplicationLifetime;
    private readonly ILogger<ProcessOneSchemeInstanceWorker> _logger;
    private readonly IExceptionDetector _exceptionDetector;
    private readonly IWatchdogGuard _watchdogGuard;
    private readonly CoreConnection _coreConnection;
    /// <summary>
    /// This source is cancelled when ApplicationStopping fires. ExecuteAsync links it with
    /// stoppingToken so processing stops as soon as shutdown begins, including shutdowns the
    /// watchdog callback requests.
    /// </summary>
    private readonly CancellationTokenSource _stoppingSource;

    public ProcessOneSchemeInstanceWorker(OneInstanceOptions options, IHostApplicationLifetime hostApplicationLifetime,
        ILogger<ProcessOneSchemeInstanceWorker> logger, IExceptionDetector exceptionDetector,
        IWatchdogGuard watchdogGuard, CoreConnection coreConnection)
    {
        _options = options;
        _hostApplicationLifetime = hostApplicationLifetime;
        _logger = logger;
        _exceptionDetector = exceptionDetector;
        _watchdogGuard = watchdogGuard;
        _coreConnection = coreConnection;
        _stoppingSource = new CancellationTokenSource();
        hostApplicationLifetime.ApplicationStopping.Register(() => _stoppingSource.Cancel());
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        _logger.LogTrace("ExecuteAsync start");
        // Worked examples: 0 or -1 becomes 300, 45 becomes 60, and 120 stays 120.
        var watchdogLimitSeconds = _options.WatchdogLimitSeconds > 0
            ? _options.WatchdogLimitSeconds
            : 300; // given value or 5 minutes
        if (watchdogLimitSeconds < 60)
            watchdogLimitSeconds = 60; // minimum 1 minute
        // If no Alive confirmation arrives within the limit, the callback logs and calls
        // StopApplication. That call cancels ct through _stoppingSource.
        using (var watchdog = _watchdogGuard.AddWatchdog("SchemeInstanceProcessor",
                   watchdogLimitSeconds,
                   _ =>
                   {
                       _logger.LogCritical("WATCHDOG Process Scheme Instance. There is no confirmation that the process is working. Trying to request safe process shutdown");
                       _hostApplicationLifetime.StopApplication();
                   }))
        {
            // A cancellation from either token ends the run without logging an error.
            try
            {
                using var cts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token);
                var ct = cts.Token;
                await using var dataContext = new DataContext();
                dataContext.Watchdog = watchdog;

                var forPublicSid = _options.InstanceId.ToString();
                await using var coreClient = dataContext.CoreClient = _coreConnection.CreateCoreClient();
                await coreClient.ConnectAsync(OwnerTypeEnum.Daemon, dataContext.ContextStrongId,
                    $"ProcessOneSchemeInstance_{forPublicSid}", ct);
                _logger.LogTrace("ExecuteAsync: CoreClient connected");
                watchdog.Alive();

                // The license wait is the limit minus 10 seconds, in milliseconds. With the
                // default 300 s that is 290000 ms, so the wait can time out before the watchdog
                // fires.
                await coreClient.GetProcessLicenseAsync(LicenseTypeEnum.SchemeProcessor,
                    (watchdogLimitSeconds - 10) * 1000, ct);
                watchdog.Alive();

                _logger.LogTrace("ExecuteAsync: process license received");

                // A second context is derived from the connected one and given default cache use
                // and no backend hints for processing.
                await using var context = new DataContext(dataContext);
                context.CacheUse = CacheUseHint.Default;
                context.BackendHints = BackendHintEnum.None;

                await using var jobQueue = coreClient.CreateJobQueue();
                // The reservation timeout uses the same limit-minus-10-seconds margin, for example
                // 290 s.
                await using var job = await jobQueue.ReserveJobAsync(JobTypeEnum.SchemeInstance, forPublicSid,
                    TimeSpan.FromSeconds(watchdogLimitSeconds - 10), ct);
                watchdog.Alive();

                context.PushBusinessContext($"Job processing. ({job.JobId})");
                using var inhibitBlock = await FreedesktopLoginManager.SetShutdownBlockInhibitorAsync(
                        $"EVDEFEN Instance Processor for instance '{job.JobId}'",
                        $"EVDEFEN Instance Processor need to complete processing of instance '{job.JobId}'", ct)
                    .ConfigureAwait(false);
                // A null or invalid handle only produces a warning, and processing continues
                // without a shutdown block.
                if (inhibitBlock?.IsInvalid ?? true)
                    _logger.LogWarning("No shutdown block inhibitor for processing of '{ProcessingItemId}'", job.JobId);

                var processor = new SchemeInstanceProcessor();
                await processor.ProcessAsync(context, job, _options.ForcedStart, _options.WaitTimeoutMilliseconds,
                    watchdog, ct).ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception e)
            {
                _logger.LogCritical(e,"ExecuteAsync");
                // The report uses stoppingToken rather than the linked token, so it can still run
                // after ApplicationStopping has cancelled ct.
                await _exceptionDetector.ReportExceptionAsync(e, "SchemeInstanceProcessor", stoppingToken);
            }
            finally
            {
                _logger.LogTrace("ExecuteAsync end");
                // This runs after success, cancellation or failure, so RunAsync in Program returns
                // and the process exits.
                _hostApplicationLifetime.StopApplication();
            }
        }
    }
}
