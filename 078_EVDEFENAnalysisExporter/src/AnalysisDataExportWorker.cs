/*
 * Runs the analysis data export as a background loop: each round runs once, and a
 * work-item-finished event wakes the next one. A core client connects through a DataContext, and a
 * semaphore counts the received events. Each round tries to take a named mutex through that client
 * and runs ExportAsync only while it holds the mutex. The export processors are built on the first
 * round that has a connection string and are then kept in _workers. All processors in a round
 * share one instance database connection. However the loop ends, the whole application is stopped.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using System.Threading.Tasks;
using MivoNix.Client;
using Npgsql;
using BelbeRix;
using MivoNix.Common;
using BrivoLio;
using EVDEFEN.Configuration;
using EVDEFEN.Messaging;
using EVDEFEN.Processor;

namespace EVDEFEN.AnalysisExporter;

public class AnalysisDataExportWorker : BackgroundService
{
    private const string workerMutexName = "AnalysisDataExportWorker";

    private readonly IHostApplicationLifetime _hostApplicationLifetime;
    private readonly ILogger<AnalysisDataExportWorker> _logger;
    private readonly CoreConnection _coreConnection;
    /// <summary>
    /// Filled once by ExportAsync and reused on every later round; stays empty while the "Analysis"
    /// connection string is missing.
    /// </summary>
    private readonly List<AnalysisDataProcessor> _workers = new List<AnalysisDataProcessor>();
    private readonly CancellationTokenSource _stoppingSource;

    /// <summary>
    ///     Initializes a new instance of the <see cref="AnalysisDataExportWorker" /> class.
    /// </summary>
    /// <param name="hostApplicationLifetime">The applications lifetime object.</param>
    /// <param name="logger">the generic logger for logging messages during this worker..</param>
    /// <param name="coreConnection">The connection used to create the control core client.</param>
    public AnalysisDataExportWorker(IHostApplicationLifetime hostApplicationLifetime,
        ILogger<AnalysisDataExportWorker> logger, CoreConnection coreConnection)
    {
        _hostApplicationLifetime = hostApplicationLifetime;
        _logger = logger;
        _coreConnection = coreConnection;

        _stoppingSource = new CancellationTokenSource();

        // Cancels the loop as soon as the host begins stopping, without waiting for the
        // stoppingToken passed to ExecuteAsync.
        hostApplicationLifetime.ApplicationStopping.Register(() => _stoppingSource.Cancel());
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        _logger.LogDebug("ExecuteAsync started");
        // The linked token is cancelled when either source is, so all waits and exports below
        // observe both.
        using var cts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token);
        var ct = cts.Token;
        // Starts at zero, so the first wait blocks until an event arrives; the first export round
        // runs before any wait.
        using ( SemaphoreSlim waitEvent = new SemaphoreSlim( 0 ) )
        {
            try
            {
                // Disposed when the try block ends, which also ends the core client's use for this
                // worker.
                await using var dataContext = new DataContext(null);
                var coreClient = dataContext.CoreClient = _coreConnection.CreateCoreClient();
                await coreClient.ConnectAsync( OwnerTypeEnum.Nobody, dataContext.ContextStrongId,
                    "AnalysisDataExportWorker", ct );


                var waitCounter = waitEvent;
                using var receiver = new WorkItemFinishedEvent();
                // Each event adds one to the count, so events that arrive during an export are not
                // lost. Three events during one round give three more rounds.
                receiver.EventRaised += ( sender, args ) => waitCounter.Release();
                receiver.StartReceive(ct);
                
                while ( !ct.IsCancellationRequested )
                {
                    MutexLock mutexLock = null;
                    try
                    {
                        // Any failure here, including cancellation, is only traced and leaves
                        // mutexLock null, so this round skips the export.
                        mutexLock = await dataContext.CoreClient.WaitMutexAsync( workerMutexName, 0, ct, false, true);
                    }
                    catch ( Exception e )
                    {
                        _logger.LogTrace( e, "Cannot obtain {MutexName} mutex", workerMutexName );
                    }

                    if ( mutexLock != null )
                    {
                    
                        try
                        {
                            // An exception other than per-processor errors escapes to the outer
                            // handler, is logged as critical and stops the application.
                            await ExportAsync(dataContext, ct).ConfigureAwait(false);
                        }
                        finally
                        {
                            if ( mutexLock != null ) await mutexLock.DisposeAsync();
                        }
                    }

                    if ( ct.IsCancellationRequested ) break;

                    // A timeout of -1 waits with no limit until an event arrives or the token is
                    // cancelled. Cancellation throws OperationCanceledException, which the catch
                    // below swallows.
                    await waitCounter.WaitAsync( -1, ct );
                   
                }
            }
            catch ( OperationCanceledException )
            {
            }
            catch ( Exception e )
            {
                _logger.LogCritical(e, "ExecuteAsync");
            }
            finally
            {
                // In finally, so a normal end, a cancellation or a critical error all stop the
                // host and with it the other hosted worker.
                _hostApplicationLifetime.StopApplication();
            }
            _logger.LogDebug("ExecuteAsync end");
        }
    }

    /// <summary>
    /// Runs every export processor over the instance database; without the analysis database's
    /// connection string ("Analysis") there is nothing to export into.
    /// </summary>
    private async Task ExportAsync(DataContext context, CancellationToken ct)
    {
        // Without a connection string nothing is added, so this check and its warning repeat on
        // every round until one is configured.
        if (_workers.Count == 0)
        {
            var chConnectionString = Manager.Default.GetConnectionString("Analysis")?.ConnectionString;
            if (string.IsNullOrWhiteSpace(chConnectionString))
            {
                _logger.LogWarning("No \"Analysis\" connection string: nothing is exported");
                return;
            }

            _workers.AddRange(AnalysisDataProcessor.CreateAll(chConnectionString));
        }

        await using var dbConn = ObjectFabric.DefaultDbBackend.Connection;
        // The cast requires the underlying connection to be an NpgsqlConnection.
        var connSource = (NpgsqlConnection)dbConn.RealConnection();
        foreach (var worker in _workers)
        {
            // Checked between processors, so a stop request stops the round before the next
            // processor starts.
            ct.ThrowIfCancellationRequested();
            try
            {
                await worker.ProcessAsync(context, connSource, ct).ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
                // Cancellation is rethrown to end the round, while any other error is logged and
                // the next processor still runs.
                throw;
            }
            catch (Exception e)
            {
                _logger.LogError(e, "Analysis data export");
            }
        }
    }
}
