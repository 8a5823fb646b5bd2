/*
 * Runs as a hosted background worker that listens for optimization events and asks matching
 * booking schemes to run at once. It connects a core client, obtains the global optimization
 * booster license, then subscribes to an event source whose handler only enqueues data and signals
 * a wake-up event. The main loop drains that queue one item at a time. It maps each event's
 * segment keys to booking ids and then to completed scheme instances, and requests a forced
 * immediate run for those whose scheme is an optimization scheme. However the loop ends, normally,
 * by cancellation or by error, the worker stops the whole host application.
 */
using System.Collections.Concurrent;
using MivoNix.Client;
using MivoNix.Common;
using BrivoLio;
using EVDEFEN.Guard.Base;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.WF;
using Nito.AsyncEx;

namespace EVDEFEN.InstanceCollector;

public class OptimizationBoostWorker : BackgroundService
{
    private readonly IHostApplicationLifetime _hostApplicationLifetime;
    private readonly ILoggerFactory _loggerFactory;
    private readonly ILogger<OptimizationBoostWorker> _logger;
    private readonly CoreConnection _coreConnection;
    private readonly IExceptionDetector _exceptionDetector;
    /// <summary>
    /// Cancelled when the host starts stopping; linked with the service's own stopping token so
    /// either one ends the loop.
    /// </summary>
    private readonly CancellationTokenSource _stoppingSource;
    /// <summary>
    /// Written by the event handler and read by the ExecuteAsync loop, which may be on different
    /// threads, hence a concurrent queue.
    /// </summary>
    private readonly ConcurrentQueue<OptimizationEventData> _requests = new();
    /// <summary>
    /// Auto-reset signal that wakes the loop after the handler enqueues; it starts unsignaled.
    /// </summary>
    private readonly AsyncAutoResetEvent _messageReceived = new(false);
    
    public OptimizationBoostWorker(IHostApplicationLifetime hostApplicationLifetime, ILoggerFactory loggerFactory, CoreConnection coreConnection, IExceptionDetector exceptionDetector)
    {
        _hostApplicationLifetime = hostApplicationLifetime;
        _loggerFactory = loggerFactory;
        _logger = loggerFactory.CreateLogger<OptimizationBoostWorker>();
        _coreConnection = coreConnection;
        _exceptionDetector = exceptionDetector;
        _stoppingSource = new CancellationTokenSource();
        hostApplicationLifetime.ApplicationStopping.Register(() => _stoppingSource.Cancel());
    }
    
    protected override async Task ExecuteAsync( CancellationToken stoppingToken )
    {
        _logger.LogTrace("ExecuteAsync start");
        try
        {
            // The linked token fires when either the service stopping token or the
            // application-stopping source is cancelled.
            using var linkedCts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token);
            var ct = linkedCts.Token;
            await using var dataContext = new DataContext();
            var client = dataContext.CoreClient = _coreConnection.CreateCoreClient();
            // Connection and license acquisition happen before any event is received; an exception
            // from either falls to the general catch, which reports it and stops the host.
            await client.ConnectAsync( OwnerTypeEnum.Daemon, dataContext.ContextStrongId, "ReadyToGoCollectorWorker", ct );
            await client.GetProcessLicenseAsync(LicenseTypeEnum.GlobalOptimizationBooster, ct: ct).ConfigureAwait(false);
            var optimizationEvent = new OptimizationEvent();
            
            try
            {
                optimizationEvent.EventRaised += OptimizationEventHandler;
                // The handler is attached before receiving starts, so events raised once receiving
                // begins reach the queue.
                optimizationEvent.StartReceive(ct);
                
                do
                {
                    // Only one event is handled per pass; if more remain, the emptiness check
                    // below skips the wait and the loop runs again.
                    if (_requests.TryDequeue(out var data))
                    {
                        _logger.LogDebug("Processing optimization event {@Data}", data);

                        // Child context for this one event, disposed when the event's processing
                        // ends.
                        await using var dataContextInner = new DataContext(dataContext, false, false, "OptimizationBooster");
                        
                        //map optimized segment keys to pnr
                        List<string> bookIds = new List<string>();
                        foreach (var optimizedSegmentKey in data.OptimizedSegmentKeys)
                        {
                            _logger.LogDebug("Processing optimized event key {OptimizedSegmentKey}", optimizedSegmentKey);
                            // Keys that fail to decode are skipped without a log entry.
                            if (OptimizationEventData.DecodeOptimizedSegmentKey(optimizedSegmentKey, out var oCarrier, out var oFlightNumber, out var oDate, out var oOriginCity, out var oDestCity))
                            {
                                // Matches segments of the same carrier whose flight number equals
                                // the raw or zero-padded form (for example "12" or "0012"),
                                // departing on or after the key's date but before one day later,
                                // and not marked missed.
                                var parameters = new List<BackendParameter>
                                {
                                    new BackendParameter(nameof(GdsFlightSegment.MarketingCarrierCode), oCarrier),
                                    new BackendParameter(null, new List<BackendParameter>
                                    {
                                        new BackendParameter(nameof(GdsFlightSegment.FlightNumber), oFlightNumber),
                                        new BackendParameter(nameof(GdsFlightSegment.FlightNumber), oFlightNumber.PadLeft(4, '0'), BackendParameterCompareEnum.Equal),
                                    }, BackendParameterCompareEnum.Or),
                                    new BackendParameter(nameof(GdsFlightSegment.DepartureDateTime), oDate, BackendParameterCompareEnum.GE),
                                    new BackendParameter(nameof(GdsFlightSegment.DepartureDateTime), oDate.AddDays(1), BackendParameterCompareEnum.Less),
                                    new BackendParameter("Missed", false),
                                };
                                var segmentIds = await ObjectFabric.SearchIdsAsync( typeof(GdsFlightSegment), parameters, dataContextInner, false, ct);
                                // A null search result is treated as no segments.
                                foreach (var segId in segmentIds ?? [])
                                {
                                    // A segment id must split on '#' into exactly two parts, the
                                    // first being the booking id; a null id yields no parts and is
                                    // warned about like any malformed id.
                                    var parts = segId?.Split('#') ?? [];
                                    if (parts.Length != 2)
                                    {
                                        _logger.LogWarning("Wrong segment id: {SegId}", segId);
                                        continue;
                                    }
                                    // The booking that raised the event (its locator starts the
                                    // booking id) is skipped, because only other bookings are boosted.
                                    if (parts[0].StartsWith(data.Pnr + "/")) continue;
                                    var bookId = parts[0];
                                    // Bookings shared by several segment keys are collected once,
                                    // in first-seen order.
                                    if (bookIds.Contains(bookId)) continue;
                                    bookIds.Add(bookId);
                                }
                            }
                        }
                        // Computed once per event and passed as a string to every run request
                        // below.
                        var requestInfo = data.GetRequestRunInfo();
                        _logger.LogDebug("Collected {Count} book ids for keys {@Keys}", bookIds.Count, data.OptimizedSegmentKeys);
                        //request an immediate run of the booking schemes
                        foreach (var bookId in bookIds)
                        {
                            // Selects completed instances of this booking with no current step or
                            // run info that started and finished before the event was raised and
                            // whose next run is still in the future, so only idle instances
                            // waiting for a later run are pulled forward.
                            var parameters = new List<BackendParameter>
                            {
                                new BackendParameter( "MainItem", ObjectFabric.MakeFullId( typeof( GdsBooking ), bookId ) ),
                                new BackendParameter( nameof(SchemeInstance.NextRun), DateTime.UtcNow, BackendParameterCompareEnum.Greater),
                                new BackendParameter( nameof(SchemeInstance.Started), data.RaiseTime.UtcDateTime, BackendParameterCompareEnum.Less),
                                new BackendParameter( nameof(SchemeInstance.Finished), data.RaiseTime.UtcDateTime, BackendParameterCompareEnum.Less),
                                new BackendParameter( nameof(SchemeInstance.State), WorkItemStateEnum.Completed),
                                new BackendParameter( "CurrentStep", null),
                                new BackendParameter( "RunInfo", null),
                            };
                            // A null result is treated as no instances.
                            var instances = await ObjectFabric.SearchObjectsAsync<SchemeInstance>(parameters, dataContextInner, ct: ct).ConfigureAwait(false) ?? [];
                            _logger.LogDebug("Collected {Count} instances for book id {BookId}", instances.Count, bookId);
                            foreach (var instance in instances)
                            {
                                var scheme = await instance.GetSchemeAsync(dataContextInner, ct).ConfigureAwait(false);
                                //only for optimization schemes
                                if (scheme?.SchemeType is GdsOptimizationSchemeType)
                                {
                                    // Forced start; the instance's own queue priority is used,
                                    // falling back to the scheme's when the instance has none.
                                    // Only a successful result is logged.
                                    var res = await instance.RequestRunNowAsync(dataContextInner, "OptimizationBooster", "OptimizationBooster", ct, useForcedStart: true, queuePriority: instance.QueuePriority ?? scheme.QueuePriority, systemRequestRunInfo: requestInfo.ToString());
                                    if (res.IsOk) _logger.LogDebug("Instance start requested for {BookId} on scheme {SchemeName} [{InstanceId}]", bookId, scheme.Name, instance.GuidId);
                                }
                            }
                        }
                    }

                    // Waits only when nothing is queued. Because the event is auto-reset, a Set
                    // made while items were being processed makes the next wait return at once;
                    // for example, two events arriving mid-processing leave two items and one
                    // signal, so the loop drains both, passes the wait immediately, finds the
                    // queue empty and then waits.
                    if (_requests.IsEmpty)
                    {
                        // On cancellation this wait throws OperationCanceledException, which the
                        // catch below swallows.
                        await _messageReceived.WaitAsync(ct).ConfigureAwait(false);
                    }
                } while (!ct.IsCancellationRequested);
            }
            finally
            {
                // Disposed whatever way the loop ends, including by cancellation or exception.
                optimizationEvent.Dispose();
            }
        }
        catch( OperationCanceledException )
        {
        }
        catch( Exception ex )
        {
            _logger.LogCritical(ex, "ExecuteAsync catch exception");
            // Reported with the service stopping token rather than the linked one.
            await _exceptionDetector.ReportExceptionAsync(ex, "ReadyToGoCollector", stoppingToken);
        }
        finally
        {
            _logger.LogTrace("ExecuteAsync end");
            // Stopping the application here means the whole process shuts down whenever this
            // worker ends.
            _hostApplicationLifetime.StopApplication();
        }
    }

    /// <summary>
    /// May run on the event source's thread; the item is enqueued before the signal so the woken
    /// loop finds it.
    /// </summary>
    private void OptimizationEventHandler(object? sender, OptimizationEventData data)
    {
        _requests.Enqueue(data);
        _messageReceived.Set();
    }
}
