/*
 * Runs a background loop that, while holding a named mutex obtained through the core client, looks
 * for saved report configurations that are due to build and enqueues a report instance for each
 * one. The constructor ties the host's stopping signal to a private token source. ExecuteAsync
 * connects the core client once. It then repeats a cycle: wait for the mutex, scan configurations
 * in a child data context, record each enqueued run on its configuration, dispose the lock, and
 * sleep for a minute. Whenever ExecuteAsync leaves its loop, whether by cancellation, an early
 * return or an unhandled error, it stops the whole application.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using MivoNix.Client;
using MivoNix.Common;
using BrivoLio;
using EVDEFEN.Reports.V2.DataFabric;

namespace EVDEFEN.ReportBuilder
{
    public class ScheduledReportCollectorWorker : BackgroundService
    {
        public const string ScheduledReportBuildStarterName = "ScheduledReportBuildStarter";

        private readonly IHostApplicationLifetime _hostApplicationLifetime;
        private readonly ILogger<ScheduledReportCollectorWorker> _logger;
        private readonly CoreConnection _coreConnection;

        /// <summary>
        /// Cancelled when the application begins stopping. It is combined with the
        /// BackgroundService token, so either signal ends the loop.
        /// </summary>
        private readonly CancellationTokenSource _stoppingSource;

        public ScheduledReportCollectorWorker(IHostApplicationLifetime hostApplicationLifetime,
            ILogger<ScheduledReportCollectorWorker> logger, CoreConnection coreConnection)
        {
            _hostApplicationLifetime = hostApplicationLifetime;
            _logger = logger;
            _coreConnection = coreConnection;
            _stoppingSource = new();
            hostApplicationLifetime.ApplicationStopping.Register(() => _stoppingSource.Cancel());
        }

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            _logger.LogTrace("ExecuteAsync start");

            try
            {
                // Fires when either stoppingToken or the lifetime-stopping source is cancelled. It
                // is disposed when the try block exits.
                using var connectToken = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token);

                var ct = connectToken.Token;

                await using var ctx = new DataContext
                {
                    CoreClient = _coreConnection.CreateCoreClient()
                };

                // Connects once, with the daemon owner type and the worker name. If this throws,
                // the generic catch logs it at critical level and the finally block stops the
                // application.
                await ctx.CoreClient.ConnectAsync(OwnerTypeEnum.Daemon, ctx.ContextStrongId, ScheduledReportBuildStarterName, ct);

                while (!ct.IsCancellationRequested)
                {
                    MutexLock? mutex = null;
                    try
                    {
                        // On cancellation the loop ends. Any other failure is logged only at trace
                        // level and leaves mutex null, so the loop tries again after ten seconds.
                        mutex = await ctx.CoreClient.WaitMutexAsync(ScheduledReportBuildStarterName, -1, ct, false, true);
                    }
                    catch (OperationCanceledException)
                    {
                        break;
                    }
                    catch (Exception e)
                    {
                        _logger.LogTrace(e, "Cannot obtain mutex {MutexName}", ScheduledReportBuildStarterName);
                    }

                    if (mutex == null)
                    {
                        // If cancellation arrives during this delay, it throws
                        // OperationCanceledException, which the outer catch swallows.
                        await Task.Delay(10000, ct).ConfigureAwait(false);
                        continue;
                    }

                    // The lock is disposed at the end of this block, before the one-minute sleep,
                    // so the sleep does not hold it.
                    await using (mutex)
                    {
                        await using var innerCtx = new DataContext(ctx, false);
                        // Selects configurations whose Deleted value is null, that are active and
                        // not blocked, and whose BuildCron is neither null nor empty.
                        var configList = await ObjectFabric.SearchObjectsAsync<SavedReportConfig>(
                                new()
                                {
                                    new BackendParameter(nameof(SavedReportConfig.Deleted), null, BackendParameterCompareEnum.Equal),
                                    new BackendParameter(nameof(SavedReportConfig.IsActive), true),
                                    new BackendParameter(nameof(SavedReportConfig.BlockRun), false),
                                    new BackendParameter(nameof(SavedReportConfig.BuildCron), null, BackendParameterCompareEnum.NotEqual),
                                    new BackendParameter(nameof(SavedReportConfig.BuildCron), "", BackendParameterCompareEnum.NotEqual),
                                },
                                innerCtx, ct)
                            .ConfigureAwait(false);

                        foreach (var config in configList)
                        {
                            // Returning here skips the delay. The await using blocks still dispose
                            // the context and the lock, and the finally block still stops the
                            // application.
                            if (ct.IsCancellationRequested) return;
                            var deliveries = await config.GetConfigDeliveriesAsync(innerCtx, ct)
                                .ConfigureAwait(false);
                            var needBuild = await config.NeedBuildReportAsync(innerCtx, ct).ConfigureAwait(false);
                            // Item1 says whether a build is due, and Item2 is the reason that gets
                            // logged. A null deliveries list skips the configuration.
                            if (needBuild.Item1 && deliveries != null)
                            {
                                // Stays true only when every delivery is null or reports empty for
                                // this report. For example, two empty deliveries skip the build,
                                // but one non-empty delivery lets it run.
                                var sendOnlyNoEmailInstances = true;
                                foreach (var r in deliveries)
                                {
                                    if (r?.Delivery == null) continue;
                                    if (!await r.Delivery.IsEmptyForSavedConfig(innerCtx, config.ReportId, ct)
                                            .ConfigureAwait(false))
                                    {
                                        sendOnlyNoEmailInstances = false;
                                        break;
                                    }
                                }

                                if (sendOnlyNoEmailInstances)
                                {
                                    // With the loop running about once a minute, this check limits
                                    // the message to the first two minutes of each hour, roughly
                                    // twice per hour per configuration.
                                    if (DateTime.UtcNow.Minute < 2)
                                        _logger.LogDebug(
                                            "Ready to run report but nobody for delivery. Report: {ReportName}; ",
                                            config.ReportTemplate.Name);
                                    continue;
                                }

                                _logger.LogDebug("Start new ReportInstance. Report: {ReportName}; Reason: {Reason}",
                                    config.ReportTemplate.Name, needBuild.Item2);
                                var instance = await ReportInstance
                                    .EnqueueScheduledReportAsync(innerCtx,
                                        ReportRunInitiator.BuildServerInitiator, config, ct).ConfigureAwait(false);
                                if (instance == null)
                                    _logger.LogCritical("Cannot create ReportInstance for report {Report}",
                                        config.Id);
                                // If the enqueue returned null, the configuration is still saved,
                                // with LastReportInstanceId cleared and LastRun set to
                                // DateTime.MinValue.
                                config.LastReportInstanceId = instance?.GuidId;
                                config.LastRun = instance?.Created ?? DateTime.MinValue;
                                await config.SaveAsync(innerCtx, false, ct).ConfigureAwait(false);
                            }
                        }
                    }

                    // Waits a minute between passes. This delay also throws on cancellation, which
                    // ends the loop through the outer catch.
                    await Task.Delay(60000, ct).ConfigureAwait(false);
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
                // Runs on every exit path, so when this worker stops, the host shuts down.
                _hostApplicationLifetime.StopApplication();
                _logger.LogTrace("ExecuteAsync end");
            }
        }
    }
}
