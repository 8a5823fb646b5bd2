/*
 * Runs one collection session as a hosted background task. It connects a core client to the
 * central store and keeps requesting the ReadyToGoCollector process license until one is granted.
 * It then hands the data context and a time-limited token to ReadyToGoCollector.ProcessAsync. One
 * watchdog is shared by the license loop and the collector, and every exit path, normal or
 * failing, asks the host to stop the application.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using MivoNix.Client;
using MivoNix.Common;
using BrivoLio;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Base.Watchdog;

namespace EVDEFEN.InstanceCollector
{
    public class ReadyToGoCollectorWorker : BackgroundService
    {
        private readonly ReadyToGoOptions _readyToGoOptions;
        private readonly IHostApplicationLifetime _hostApplicationLifetime;
        private readonly ILoggerFactory _loggerFactory;
        private readonly ILogger<ReadyToGoCollectorWorker> _logger;
        private readonly CoreConnection _coreConnection;
        private readonly IExceptionDetector _exceptionDetector;
        private readonly IWatchdogGuard _watchdogGuard;

        /// <summary>
        /// Cancelled from the ApplicationStopping callback registered in the constructor, so a host
        /// shutdown request also reaches the work through the linked token below.
        /// </summary>
        private readonly CancellationTokenSource _stoppingSource = new();

        public ReadyToGoCollectorWorker(
            ReadyToGoOptions readyToGoOptions,
            IHostApplicationLifetime hostApplicationLifetime,
            ILoggerFactory loggerFactory,
            CoreConnection coreConnection,
            IExceptionDetector exceptionDetector,
            IWatchdogGuard watchdogGuard)
        {
            _readyToGoOptions = readyToGoOptions;
            _hostApplicationLifetime = hostApplicationLifetime;
            _loggerFactory = loggerFactory;
            _logger = loggerFactory.CreateLogger<ReadyToGoCollectorWorker>();
            _coreConnection = coreConnection;
            _exceptionDetector = exceptionDetector;
            _watchdogGuard = watchdogGuard;

            hostApplicationLifetime.ApplicationStopping.Register(() => _stoppingSource.Cancel());
        }

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            _logger.LogTrace("ExecuteAsync start");
            // The callback requests host shutdown when progress stops being reported; the same
            // watchdog is stored in the data context and passed to the collector, and it is
            // disposed when ExecuteAsync returns.
            using var watchdog = _watchdogGuard.AddWatchdog("ReadyToGoCollectorWorkerWatchdog", 300, _ =>
            {
                _logger.LogCritical("WATCHDOG ReadyToGo. There is no confirmation that the process is working. Trying to request safe process shutdown");
                _hostApplicationLifetime.StopApplication();
            });
            try
            {
                // Combines the host's stopping token with _stoppingSource, so either signal
                // cancels every later call.
                using var cts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token);
                var ct = cts.Token;
                // ... Connect to the Central DB
                await using (var dataContext = new DataContext())
                {
                    dataContext.Watchdog = watchdog;
                    var coreClient = dataContext.CoreClient = _coreConnection.CreateCoreClient();
                    await coreClient.ConnectAsync(OwnerTypeEnum.Daemon, dataContext.ContextStrongId, "ReadyToGoCollectorWorker", ct);
                    do
                    {
                        // Reports progress on each attempt, so a long wait for the license does
                        // not trip the watchdog.
                        watchdog.Alive();

                        try
                        {
                            // Waits half the watchdog's notification deadline plus 100 ms, e.g. a
                            // 300000 ms deadline gives a 150100 ms wait, which leaves time to call
                            // Alive again before the deadline.
                            await coreClient.GetProcessLicenseAsync(LicenseTypeEnum.ReadyToGoCollector, watchdog.NotificationDeadlineMilliseconds/2 + 100, ct);
                        }
                        catch (TimeoutException)
                        {
                            // continue loop
                        }
                        catch (OperationCanceledException)
                        {
                            // continue loop
                        }

                        // Timeouts and cancellations of the license wait itself are swallowed
                        // above; this check separates a real stop request and leaves the loop by
                        // throwing.
                        ct.ThrowIfCancellationRequested();

                    } while (coreClient.ProcessLicense == null);

                    watchdog.Alive();

                    // Maps the configured work time to a kill timer: a positive value adds the
                    // gap, e.g. 600 plus 30 gives 630 s; zero stays 0; any negative value becomes
                    // -1, which the next line turns into an infinite timer.
                    var terminateTimeout = _readyToGoOptions.MaxWorkTimeSeconds > 0
                        ? _readyToGoOptions.MaxWorkTimeSeconds + _readyToGoOptions.TerminateGapSeconds
                        : _readyToGoOptions.MaxWorkTimeSeconds == 0
                            ? 0
                            : -1;
                    _logger.LogDebug("Terminate timeout {TimeoutSec} s", terminateTimeout);
                    using var timerCts = new CancellationTokenSource(terminateTimeout < 0 ? Timeout.Infinite : terminateTimeout * 1000);
                    // The collector is cancelled by either the host stop signals or the work-time
                    // timer.
                    using var processCts = CancellationTokenSource.CreateLinkedTokenSource(ct, timerCts.Token);
                    
                    // ... Process selection
                    var collector = new ReadyToGoCollector(_loggerFactory.CreateLogger<ReadyToGoCollector>());
                    await collector.ProcessAsync(
                        dataContext, 
                        _readyToGoOptions.MaxIdleTimeSeconds, 
                        _readyToGoOptions.MaxWorkTimeSeconds, 
                        watchdog, 
                        processCts.Token).ConfigureAwait(false);
                }
            }
            catch (OperationCanceledException)
            {
                // ignore
            }
            catch (Exception e)
            {
                // Cancellation is caught silently above; any other failure is logged and reported
                // using stoppingToken rather than the linked token.
                _logger.LogCritical(e, "ExecuteAsync catch exception");
                await _exceptionDetector.ReportExceptionAsync(e, "ReadyToGoCollector", stoppingToken);
            }
            finally
            {
                _logger.LogTrace("ExecuteAsync end");
                // The worker does one session, so the host is asked to stop whether the work
                // finished, was cancelled or failed.
                _hostApplicationLifetime.StopApplication();
            }
        }
    }
}
