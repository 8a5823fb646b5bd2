/*
 * Periodically removes outdated report instances. Like the delivery loop, it links the host's
 * stopping token with ApplicationStopping, connects one core client and waits for a mutex named
 * after the class. While holding the mutex it runs one cleanup pass in a child context and then
 * waits 10 minutes before the next pass. With MaintenanceOptions it stops after the first pass,
 * and any exit stops the application. Cleanup searches instances created more than a month ago,
 * asks each whether it is outdated, deletes those that are and logs each deletion.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MivoNix.Client;
using MivoNix.Common;
using BrivoLio;
using EVDEFEN.Reports.V2.DataFabric;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Serilog;

namespace EVDEFEN.ReportBuilder;

public class MaintenanceProcessor : BackgroundService
{
    public const string MaintenanceProcessorName = nameof(MaintenanceProcessor);
    private readonly IHostApplicationLifetime _hostApplicationLifetime;
    private readonly ILogger<MaintenanceProcessor> _logger;
    private readonly CoreConnection _coreConnection;
    /// <summary>
    /// True only for the maintenance verb; in daemon mode the options are DaemonOptions, so the
    /// loop keeps running.
    /// </summary>
    private readonly bool _runOnce;
    private readonly CancellationTokenSource _stoppingSource;

    public MaintenanceProcessor(IHostApplicationLifetime hostApplicationLifetime, ILogger<MaintenanceProcessor> logger, CoreConnection coreConnection, CommonOptions commonOptions)
    {
        _hostApplicationLifetime = hostApplicationLifetime;
        _logger = logger;
        _coreConnection = coreConnection;
        _runOnce = commonOptions is MaintenanceOptions;
        _stoppingSource =new CancellationTokenSource();
        // Cancels _stoppingSource as soon as the host starts stopping, which also cuts the
        // 10-minute wait short.
        hostApplicationLifetime.ApplicationStopping.Register(() => _stoppingSource.Cancel());
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        // main method of the daemon
        _logger.LogTrace("ExecuteAsync start");
        try
        {
            using (CancellationTokenSource cts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token))
            {
                CancellationToken ct = cts.Token;
                var context = new DataContext();
                try
                {
                    CoreClient coreClient = context.CoreClient = _coreConnection.CreateCoreClient();
                    await coreClient.ConnectAsync(OwnerTypeEnum.Daemon, context.ContextStrongId, MaintenanceProcessorName, ct);
                    while (!ct.IsCancellationRequested)
                    {
                        MutexLock? mutexLock = null;
                        try
                        {
                            mutexLock = await coreClient.WaitMutexAsync(MaintenanceProcessorName, Timeout.Infinite,ct, false, true);
                        }
                        catch (OperationCanceledException)
                        {
                            break;
                        }
                        catch (Exception e)
                        {
                            // A failure other than cancellation is traced and leaves mutexLock
                            // null, which leads to a retry after 10 seconds.
                            _logger.LogTrace(e, "Cannot obtain mutex {MutexName}", MaintenanceProcessorName);
                        }

                        if (mutexLock == null)
                        {
                            await Task.Delay(10000,ct).ConfigureAwait(false);
                        }
                        else
                        {
                            // Both the break and the 10-minute delay sit inside this block, so the
                            // lock is disposed only after that wait ends or is cancelled.
                            await using (mutexLock)
                            {
                                await using (DataContext childContext = new DataContext(context, false, false, null))
                                {
                                    await ClearOldReportsAsync(childContext, ct).ConfigureAwait(false);
                                }

                                if (_runOnce)
                                {
                                    // The maintenance verb gets a single pass; leaving the loop
                                    // reaches the outer finally, which stops the host.
                                    break;
                                }

                                await Task.Delay(600000, ct).ConfigureAwait(false); // 10 minutes
                            }
                        }
                    }
                }
                finally
                {
                    await context.DisposeAsync();
                }
            }
        }
        catch (OperationCanceledException)
        {
            // we canceled
        }
        catch (Exception e)
        {
            // some other exception occured
            _logger.LogCritical(e, "MaintanenceProcessor exception");
        }
        finally
        {
            _hostApplicationLifetime.StopApplication();
            _logger.LogTrace("ExecuteAsync end");
        }
    }

    /// <summary>
    /// Never throws: any failure, including cancellation, is logged as a warning and ends only the
    /// current pass, so the caller goes on to its wait or break.
    /// </summary>
    private static async Task ClearOldReportsAsync(DataContext context, CancellationToken ct)
    {
        try
        {
            // Only instances created more than a month before now are fetched, and IsOutDateAsync
            // below still decides for each one. AddMonths clamps the day, so a run on the 31st of
            // a month that follows a 30-day month compares against the 30th.
            List<ReportInstance> instances = await ObjectFabric.SearchObjectsAsync<ReportInstance>(
                new List<BackendParameter>() { new BackendParameter("created", DateTime.UtcNow.AddMonths(-1), BackendParameterCompareEnum.Less) },
                context,
                true,
                ct).ConfigureAwait(false);

            foreach (var instance in instances)
            {
                if (await instance.IsOutDateAsync(context, ct).ConfigureAwait(false))
                {
                    // A false result is logged and the loop moves on to the next instance, while
                    // an exception ends the whole pass through the catch below.
                    if (!await DeleteReportInstanceAndAllConnections(context, instance, ct).ConfigureAwait(false))
                    {
                        Log.ForContext<MaintenanceProcessor>().Warning("Problem with deleting outated report data {InstanceId}", instance.Id);
                    }
                }
            }
        }
        catch (Exception e)
        {
            Log.ForContext<MaintenanceProcessor>().Warning(e, "ClearOldReportsAsync problem");
        }
    }

    /// <summary>
    /// Returns the result of DeleteAsync. The finally logs that result at debug level even if
    /// DeleteAsync throws; in that case the log shows allDone as false and the exception propagates
    /// to ClearOldReportsAsync.
    /// </summary>
    private static async Task<bool> DeleteReportInstanceAndAllConnections(DataContext context, ReportInstance instance, CancellationToken ct)
    {
        bool allDone = false;
        try
        {
            allDone = await instance.DeleteAsync(context, ct).ConfigureAwait(false);
        }
        finally
        {
            // The null-conditional accesses keep this log from throwing when the template, the
            // scheduled report id or the template config is null, which would otherwise replace an
            // exception already in flight.
            Log.ForContext<MaintenanceProcessor>()
                .Debug("ReportInstance Name={Name}; SavedConfig={SavedConfig}; Created={Created}; State={State}; Period={Period} ({Id}) delete result AllDone= {AllDone}", 
                    instance.ReportTemplate?.Name,
                    instance.ScheduledReportId?.ToString() ?? "None",
                    instance.Created,
                    instance.State,
                    instance.TemplateConfig?.GenerationPeriod.ToString(),
                    instance.Id,
                    allDone
                );
        }
        return allDone;
    }
}
