/*
 * Runs as a hosted background worker that exports analysis data, and only while it holds the
 * "AnalysisDataExportWorker" core mutex. On each pass it tries to take that mutex. If it gets it,
 * it initializes ClickHouse and drains the queue of work-item-finished events, passing each event
 * to ProcessItemAsync. ProcessItemAsync loads the objects the event lists and dispatches them to
 * the ClickHouse service. If it does not get the mutex, it pauses consuming. Between passes it
 * waits for new items, and however ExecuteAsync ends, it shuts down the event receiver and stops
 * the whole application.
 */
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using EVDEFEN.Analysis.DataExport.EventExport;
using MivoNix.Client;
using BrivoLio;
using EVDEFEN.Processor;

namespace EVDEFEN.TasksDispatcher;

public class AnalysisDataWorker : BackgroundService
{
    private readonly IHostApplicationLifetime _hostApplicationLifetime;
    private readonly ILogger<AnalysisDataWorker> _logger;
    private readonly CoreConnection _coreConnection;
    /// <summary>
    /// Cancelled when the host starts stopping, so the worker also ends on an application-wide
    /// stop, not only on its own stopping token.
    /// </summary>
    private readonly CancellationTokenSource _stoppingSource;

    #region Constructor
    public AnalysisDataWorker(IHostApplicationLifetime hostApplicationLifetime, ILogger<AnalysisDataWorker> logger, CoreConnection coreConnection)
    {
        _hostApplicationLifetime = hostApplicationLifetime;
        _logger = logger;
        _coreConnection = coreConnection;
        _stoppingSource = new CancellationTokenSource();

        hostApplicationLifetime.ApplicationStopping.Register(() => _stoppingSource.Cancel());
    }
    #endregion

    #region Service Methods overriden

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        _logger.LogDebug("ExecuteAsync started");

        // The linked token is cancelled when either stoppingToken or _stoppingSource is cancelled.
        using var cts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token);
        var ct = cts.Token;

        try
        {
            await using var dataContext = new DataContext();
            // The client is set before ConnectAsync. The child contexts built in ProcessItemAsync
            // are created from this dataContext.
            dataContext.CoreClient = _coreConnection.CreateCoreClient();

            await dataContext.CoreClient.ConnectAsync(ControlCore.Common.OwnerTypeEnum.DataFabric,
                dataContext.ContextStrongId, clientAlias: "AnalysisDataExportWorker", ct);

            while (!ct.IsCancellationRequested)
            {
                try
                {
                    MutexLock? ml;
                    try
                    {
                        // Cancellation is rethrown so the outer catch breaks the loop. Any other
                        // failure counts as not getting the lock.
                        ml = await dataContext.CoreClient.WaitMutexAsync("AnalysisDataExportWorker", 0, ct);
                    }
                    catch (OperationCanceledException) { throw; }
                    catch (Exception e)
                    {
                        _logger.LogTrace(e, "Cannot obtain {MutexName} mutex", "AnalysisDataExportWorker");
                        ml = null;
                    }

                    if (ml is not null)
                    {
                        // The lock is held until the export below ends, so no other exporter runs
                        // at the same time.
                        await using var heldLock = ml;

                        // This runs on every pass that gets the lock, before any item is dequeued.
                        await ClickhouseInitializer.InitializeAsync(ct)
                            .ConfigureAwait(false);

                        while (true)
                        {
                            var item = await WorkItemFinishedEventReceiver.DequeuedItemAsync(ct)
                                .ConfigureAwait(false);
                            // A null item means the queue is empty for now. Leaving the loop ends
                            // the lock's scope and releases it.
                            if (item is null)
                                // Exit from processing; nothing to process...
                                break;

                            // A failing item is logged and skipped so the rest of the queue still
                            // drains. Cancellation is rethrown so the outer catch ends the loop.
                            try
                            {
                                await ProcessItemAsync(dataContext, item.Value, ct)
                                    .ConfigureAwait(false);
                            }
                            catch (OperationCanceledException) { throw; }
                            catch (Exception e)
                            {
                                _logger.LogError(e, "Error processing WorkItem={WorkItemId}({WorkItemType}); " 
                                    + "item skipped", item.Value.WorkItemId, item.Value.WorkItemType);

                                // Skipping item...
                            }
                        }
                    }
                    else
                    {
                        // Without the lock, this instance stops taking events until a later pass
                        // gets the mutex.
                        WorkItemFinishedEventReceiver.PauseConsuming();
                        // Leaving unaccepting subscribers for the next period...
                    }
                }
                catch (OperationCanceledException) { break; }
                catch (Exception e)
                {
                    _logger.LogError(e, "Error in AnalysisDataWorker processing loop; will retry");
                    // A loop-level error waits 5 s and retries. A cancellation during the wait
                    // ends the loop.
                    try { await Task.Delay(5000, ct).ConfigureAwait(false); }
                    catch (OperationCanceledException) { break; }

                    continue;
                }

                if (ct.IsCancellationRequested) break;

                try
                {
                    // Waits with a limit of 5000 before the next pass tries the mutex again.
                    // Cancellation here ends the loop.
                    await WorkItemFinishedEventReceiver.WaitForItemAsync(5000, ct)
                        .ConfigureAwait(false);
                }
                catch (OperationCanceledException) { break; }
            }
        }
        catch (OperationCanceledException) { }
        catch (Exception e)
        {
            _logger.LogCritical(e, "ExecuteAsync");
        }
        finally
        {
            try
            {
                // This runs on cancellation, on a fatal error and on a normal end. A shutdown
                // error is only logged so that StopApplication is still reached.
                await WorkItemFinishedEventReceiver.ShutdownAsync()
                    .ConfigureAwait(false);
            }
            catch (Exception e)
            {
                _logger.LogError(e, "Error on WorkItemFinishedEventReceiver shutdown");
            }

            // Ending this worker for any reason stops the whole host.
            _hostApplicationLifetime.StopApplication();
        }
            
        _logger.LogDebug("ExecuteAsync end");
    }

    /// <summary>
    /// Builds the list of object ids for one finished work item, then dispatches each id that
    /// ClickHouse is ready for. Every dispatch receives the full list.
    /// </summary>
    private async Task ProcessItemAsync(DataContext dataContext, 
        WorkItemFinishedEventReceiver.WorkItemFinishedStatusChange item, CancellationToken ct)
    {
        // Each item gets its own child context, which is disposed when the item is done.
        await using var context = new DataContext(dataContext);

        // The history session's full id is built from the HistorySession type and the session id
        // as a string.
        var historySessionFullId = ObjectFabric.MakeFullId(typeof(History.HistorySession), 
            item.HistorySessionId.ToString());
            
        // Check that current is a create-event for history session...            
        var histSessionId = item.CreatedObjectsIds?.FirstOrDefault(x => x == historySessionFullId);
        _logger.LogDebug("Received for processing {Count} items for WorkItem={WorkItemId}({WorkItemType}). " 
            + "Rised at {Raised}; {HistorySessionId}; ",
            item.CreatedObjectsIds?.Length ?? 0, 
            item.WorkItemId, item.WorkItemType, item.Raised, 
            (!string.IsNullOrWhiteSpace(histSessionId) 
                ? "From List: " + histSessionId 
                : historySessionFullId));

        string[] createdObjectsIds;

        // The session id is appended only when ClickHouse is ready for HistorySession and the id
        // is not already listed. For example, ["A"] becomes ["A", sessionFullId], and null becomes
        // [sessionFullId]. Otherwise the list is unchanged, with null turned into an empty array.
        if (ClickhouseService.Current.ReadyToProcessType(typeof(History.HistorySession))
            && (item.CreatedObjectsIds?.All(x => x != historySessionFullId) ?? true))
        {
            createdObjectsIds = (item.CreatedObjectsIds ?? Array.Empty<string>())
                .Append(historySessionFullId)
                .ToArray();
        }
        else createdObjectsIds = item.CreatedObjectsIds ?? Array.Empty<string>();

        foreach (var objectId in createdObjectsIds)
        {
            // Ids the ClickHouse service is not ready for are skipped without loading.
            if (!ClickhouseService.Current.ReadyToProcess(objectId)) continue;

            var obj = await ObjectFabric.GetObjectAsync(objectId, context, ct: ct)
                .ConfigureAwait(false);
            // A missing object only produces a warning, and the remaining ids are still processed.
            if (obj is null)
                _logger.LogWarning("Cannot find object {ObjectId} in database", objectId);
            else
            {
                _logger.LogDebug("Dispatch {ObjectId}", objectId);
                await ClickhouseService.Current.DispatchAsync(obj, context, ct, createdObjectsIds)
                    .ConfigureAwait(false);
            }
        }
    }

    #endregion        
}
