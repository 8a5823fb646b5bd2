/*
 * Processes one configured scheme, then stops the host. It connects a core client, requests the
 * SchemeInstanceCollector process license once, and passes the context and options to
 * SchemeInstanceCollector.ProcessOneSchemeAsync. A watchdog sized from the mutex wait timeout
 * guards the whole run and requests shutdown if progress stops being reported.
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
    public class SchemeInstanceCollectorWorker : BackgroundService
    {
        private readonly OneSchemeOptions _oneSchemeOptions;
        private readonly IHostApplicationLifetime _hostApplicationLifetime;
        private readonly ILogger _logger;
        private readonly CoreConnection _coreConnection;
        private readonly IExceptionDetector _exceptionDetector;
        private readonly IWatchdogGuard _watchdogGuard;

        /// <summary>
        /// Cancelled when the host raises ApplicationStopping and linked with stoppingToken below.
        /// </summary>
        private readonly CancellationTokenSource _stoppingSource = new();

        public SchemeInstanceCollectorWorker(
            OneSchemeOptions oneSchemeOptions,
            IHostApplicationLifetime hostApplicationLifetime,
            ILogger<SchemeInstanceCollectorWorker> logger,
            CoreConnection coreConnection,
            IExceptionDetector exceptionDetector,
            IWatchdogGuard watchdogGuard)
        {
            _oneSchemeOptions = oneSchemeOptions;
            _hostApplicationLifetime = hostApplicationLifetime;
            _logger = logger;
            _coreConnection = coreConnection;
            _exceptionDetector = exceptionDetector;
            _watchdogGuard = watchdogGuard;

            hostApplicationLifetime.ApplicationStopping.Register(() => _stoppingSource.Cancel());
        }

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            // WaitTimeout is in milliseconds, since it is also the mutex wait; the threshold is
            // that time in whole seconds but at least 120, e.g. 300000 gives 300 and 60000 gives
            // 120.
            var watchdogThresholdSeconds = Math.Max(_oneSchemeOptions.WaitTimeout / 1000, 120);
            _logger.LogTrace("ExecuteAsync started on host: {HostName} with WatchdogThreshold: {WatchdogThreshold} seconds", Environment.MachineName, watchdogThresholdSeconds);
            using var watchdog = _watchdogGuard.AddWatchdog("SchemeInstanceCollectorWorker", watchdogThresholdSeconds, _ =>
            {
                _logger.LogCritical("WATCHDOG SchemeInstanceCollector for {SchemeIdentity}. There is no confirmation that the process is working. Trying to request safe process shutdown", _oneSchemeOptions.SchemeIdentity);
                _hostApplicationLifetime.StopApplication();
            });
            try
            {
                using var cts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token);
                var ct = cts.Token;
                // ... Connect to the Central DB
                await using (var dataContext = new DataContext())
                {
                    dataContext.Watchdog = watchdog;
                    var coreClient = dataContext.CoreClient = _coreConnection.CreateCoreClient();
                    await coreClient.ConnectAsync(OwnerTypeEnum.Daemon, dataContext.ContextStrongId,
                        "SchemeInstanceCollectorWorker", ct);
                    
                    watchdog.Alive();

                    // Requested once, waiting up to 10 s less than the watchdog threshold, e.g.
                    // 110000 ms for a 120 s threshold; any non-cancellation exception goes to the
                    // general handler below.
                    await coreClient.GetProcessLicenseAsync(LicenseTypeEnum.SchemeInstanceCollector, (watchdogThresholdSeconds - 10) * 1000, ct);

                    watchdog.Alive();

                    // ... Process selection
                    await SchemeInstanceCollector.ProcessOneSchemeAsync(
                        dataContext, 
                        _oneSchemeOptions.SchemeIdentity,
                        _oneSchemeOptions.WaitTimeout,
                        _oneSchemeOptions.ForcedCollecting,
                        _oneSchemeOptions.DryRun,
						watchdog,
                        _logger, 
                        ct).ConfigureAwait(false);
                }
            }
            catch (OperationCanceledException)
            {
                // ignore
            }
            catch (Exception e)
            {
                // Failures are written to standard error rather than the logger, then reported
                // with the scheme identity in the source label.
                Console.Error.WriteLine("ExecuteAsync catch exception: {0}", e);
                await _exceptionDetector.ReportExceptionAsync(e, "SchemeInstanceCollector ("+_oneSchemeOptions.SchemeIdentity+")", stoppingToken);
            }
            finally
            {
                _logger.LogTrace("ExecuteAsync end");
                // Runs on every exit path, so the process ends after this single scheme.
                _hostApplicationLifetime.StopApplication();
            }
        }
    }
}
