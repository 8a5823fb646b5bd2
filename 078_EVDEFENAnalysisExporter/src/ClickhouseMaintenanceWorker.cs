/*
 * Maintains the analysis database on an hourly timer in a background loop. It uses the same
 * connect, mutex and stop-on-exit pattern as the export worker but is not triggered by events.
 * Each round re-runs ClickhouseInitializer, returns early when the service is not ready, and then
 * runs a flush, a cleanup and a per-table optimize in that order.
 */
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using System;
using System.Threading;
using System.Threading.Tasks;
using MivoNix.Client;
using MivoNix.Common;
using BrivoLio;
using EVDEFEN.Analysis.DataExport.EventExport;

namespace EVDEFEN.AnalysisExporter;

public class ClickhouseMaintenanceWorker : BackgroundService
{
    private readonly IHostApplicationLifetime _hostApplicationLifetime;
    private readonly ILogger<ClickhouseMaintenanceWorker> _logger;
    private readonly CoreConnection _coreConnection;
    private readonly CancellationTokenSource _stoppingSource;

    public ClickhouseMaintenanceWorker(IHostApplicationLifetime hostApplicationLifetime,
        ILogger<ClickhouseMaintenanceWorker> logger, CoreConnection coreConnection)
    {
        _hostApplicationLifetime = hostApplicationLifetime;
        _logger = logger;
        _coreConnection = coreConnection;
        _stoppingSource = new CancellationTokenSource();

        // Lets the loop see cancellation as soon as the host starts stopping.
        hostApplicationLifetime.ApplicationStopping.Register(() => _stoppingSource.Cancel());
    }
    
    /// <summary>
    /// Once an hour, under a control-core mutex so that one instance does it at a time: flushes the
    /// event buffers that reached their thresholds, deletes the rows past each table's retention
    /// and merges the main tables (OPTIMIZE FINAL).
    /// </summary>
    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        _logger.LogDebug("ExecuteAsync started");
        using var cts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token);
        var ct = cts.Token;
        try
        {
            await using var dataContext = new DataContext(null);
            var coreClient = dataContext.CoreClient = _coreConnection.CreateCoreClient();
            await coreClient.ConnectAsync(OwnerTypeEnum.Nobody, dataContext.ContextStrongId, WorkerMutexName, ct);
            while (!ct.IsCancellationRequested)
            {
                MutexLock? mutexLock = null;
                try
                {
                    // The exception filter below lets cancellation pass to the outer handler,
                    // which ends the loop quietly. Other failures only skip this round's
                    // maintenance.
                    mutexLock = await coreClient.WaitMutexAsync(WorkerMutexName, 0, ct, false, true);
                }
                catch (Exception e) when (e is not OperationCanceledException)
                {
                    _logger.LogTrace(e, "Cannot obtain {MutexName} mutex", WorkerMutexName);
                }

                if (mutexLock != null)
                {
                    try
                    {
                        await MaintainAsync(ct).ConfigureAwait(false);
                    }
                    catch (Exception e) when (e is not OperationCanceledException)
                    {
                        // Maintenance errors are logged and the loop carries on, so one failed
                        // round does not stop the application.
                        _logger.LogError(e, "Clickhouse maintenance");
                    }
                    finally
                    {
                        await mutexLock.DisposeAsync();
                    }
                }

                // The first round runs right at startup. The one-hour delay counts from the end of
                // each round and is taken whether or not the mutex was obtained.
                await Task.Delay(TimeSpan.FromHours(1), ct);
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
            _hostApplicationLifetime.StopApplication();
        }
        _logger.LogDebug("ExecuteAsync end");
    }

    /// <summary>
    /// Used both as the mutex name and as the name under which the core client connects.
    /// </summary>
    private const string WorkerMutexName = "ClickhouseMaintenanceWorker";

    private async Task MaintainAsync(CancellationToken ct)
    {
        // Runs on every round, so readiness is checked again each hour and not fixed at startup.
        await ClickhouseInitializer.InitializeAsync(ct).ConfigureAwait(false);
        if (!ClickhouseService.IsReadyForWork)
        {
            _logger.LogDebug("Event export to the analysis database is not set up: nothing to maintain");
            return;
        }

        var service = ClickhouseService.Current;
        // An error in the flush or the cleanup ends this round's maintenance early. Only the
        // optimize step below handles errors per table.
        await service.FlushAllBuffersAsync(ct).ConfigureAwait(false);
        await service.CleanupAllOldDataAsync(ct).ConfigureAwait(false);
        foreach (var mapper in service.Mappers)
        {
            try
            {
                await service.OptimizeTableAsync(mapper, ct).ConfigureAwait(false);
            }
            catch (Exception e) when (e is not OperationCanceledException)
            {
                // One table's failure is logged and the remaining tables are still optimized.
                _logger.LogError(e, "Optimize {DataName}", mapper.GetDataName());
            }
        }
    }
}
