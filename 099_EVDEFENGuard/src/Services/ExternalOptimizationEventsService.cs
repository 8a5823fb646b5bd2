/*
 * Forwards optimization events handed in from outside to OptimizationEvent.Send, one at a time,
 * once this process has held a named mutex. ProcessExternalOptimizationEvent is the producer: it
 * drops events until the mutex has first been held, filters duplicates through
 * OptimizationEventsCache, queues the rest and signals an auto-reset event. DoWork is the
 * consumer: it connects a core client, requests the license, waits for the mutex named after the
 * service, then drains the queue and sleeps on the signal when the queue is empty. Failures tear
 * down the connection and restart that sequence, after a pause for disabled-service and transport
 * errors.
 */
using System.Collections.Concurrent;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Nito.AsyncEx;
using MivoNix.Client;
using MivoNix.Common;
using MivoNix.Common.Exceptions;
using BrivoLio;
using EVDEFEN.Guard.Base;
using EVDEFEN.Travel.Processor;

using static EVDEFEN.Guard.Options.CommandLineArguments;

namespace EVDEFEN.Guard.Services;

public class ExternalOptimizationEventsService : BackgroundService {
    private const string ServiceName = nameof(ExternalOptimizationEventsService);
    /// <summary>
    /// Fixed value passed as the second argument of OptimizationEvent.Send for every forwarded
    /// event.
    /// </summary>
    private const string DummyExtPnrNumber = "EXTPNR";

    /// <summary>
    /// Pauses before reconnecting: five minutes after the service is reported disabled, one minute
    /// after a transport failure.
    /// </summary>
    private static readonly TimeSpan DelayOnDisabledService = TimeSpan.FromMinutes(5);
    private static readonly TimeSpan DelayOnControlCoreProblem = TimeSpan.FromMinutes(1);

    private readonly ILogger<ExternalOptimizationEventsService> _logger;
    /// <summary>
    /// Cancelled when the host signals ApplicationStopping, so both DoWork and
    /// ProcessExternalOptimizationEvent see shutdown through this one source.
    /// </summary>
    private readonly CancellationTokenSource _stoppingSource;
    private readonly OptimizationEventsCache _optimizationEventsCache;
    private readonly CoreConnection _coreConnection;

    /// <summary>
    /// Starts unset and is Set after each enqueue. Several Sets before the consumer waits collapse
    /// into one wake-up, which loses nothing because the consumer drains the whole queue before it
    /// waits again.
    /// </summary>
    private readonly AsyncAutoResetEvent _optimizationEventReceived = new(false);
    private readonly ConcurrentQueue<ExternalOptimizationEvent> _externalOptimizationEvents = new();

    /// <summary>
    /// Set once the mutex is first granted. Until then, ProcessExternalOptimizationEvent ignores
    /// incoming events.
    /// </summary>
    private bool _hasMutex;

    public ExternalOptimizationEventsService(
        IHostApplicationLifetime hostApplicationLifetime,
        ILogger<ExternalOptimizationEventsService> logger,
        OptimizationEventsCache optimizationEventsCache,
        CoreConnection coreConnection
        ) {

        _logger = logger;
        _optimizationEventsCache = optimizationEventsCache;
        _coreConnection = coreConnection;
        _stoppingSource = new CancellationTokenSource();

        hostApplicationLifetime.ApplicationStopping.Register(() => _stoppingSource.Cancel());
    }

    protected override Task ExecuteAsync(CancellationToken stoppingToken) {
        _logger.LogTrace("ExecuteAsync started");

        return DoWork(stoppingToken);
    }


    private async Task DoWork(CancellationToken stoppingToken) {
        using CancellationTokenSource cts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token);
        // ct fires when either the host's stoppingToken or _stoppingSource is cancelled and
        // governs the connect, license, mutex and wait calls, while the retry pauses below use
        // only stoppingToken.
        CancellationToken ct = cts.Token;

        // Each pass builds a fresh context, client and connection, and leaving the try block
        // disposes mutexLock and then dataContext, in reverse declaration order.
        while (!ct.IsCancellationRequested) {
            try {
                await using DataContext dataContext = new(null);
                dataContext.CoreClient = _coreConnection.CreateCoreClient();
                CoreClient coreClient = (CoreClient)dataContext.CoreClient;
                // Connect, license and mutex are acquired in this order, and a failure in any step
                // skips the rest and lands in the catch blocks below.
                await coreClient.ConnectAsync(OwnerTypeEnum.Command, dataContext.ContextStrongId, ServiceName, ct).ConfigureAwait(false);

                _logger.LogTrace("Requesting the license...");
                await coreClient.GetProcessLicenseAsync(LogN15, ct: ct).ConfigureAwait(false);

                _logger.LogTrace("License received. Requesting the mutex...");
                // Awaits the mutex named after the service and passes ct, so shutdown can end the
                // wait.
                await using MutexLock mutexLock = await dataContext.CoreClient.WaitMutexAsync(ServiceName, ct: ct).ConfigureAwait(false);
                _logger.LogTrace("Mutex received");
                _hasMutex = true;

                _logger.LogTrace("Waiting for optimization events...");
                while (!ct.IsCancellationRequested) {
                    // The queue is drained before waiting, so an event enqueued between a failed
                    // TryDequeue and WaitAsync leaves the signal set, the wait returns at once,
                    // and the next pass dequeues it.
                    if (_externalOptimizationEvents.TryDequeue(out ExternalOptimizationEvent? optimizationEvent)) {
                        _logger.LogTrace("Sending internal optimization event for ExternalOptimizationEvent {OptimizationEventHash}...", optimizationEvent.Hash);
                        // Send is called synchronously, so an exception here ends this pass
                        // through the general catch after the event has already left the queue.
                        OptimizationEvent.Send(optimizationEvent.OptimizedSegmentKeys, DummyExtPnrNumber, optimizationEvent.OptimizationGuid);
                    }
                    else {
                        await _optimizationEventReceived.WaitAsync(ct).ConfigureAwait(false);
                    }
                }
            }
            catch (OperationCanceledException) {
            }
            catch (ServiceDisabledException ex) {
                // The disabled-service pause can be cancelled only by stoppingToken, and a
                // cancelled pause exits the outer loop.
                _logger.LogWarning(ex, "ExternalOptimizationEventsService disabled. Waiting {Delay} before next run", DelayOnDisabledService);

                try {
                    await Task.Delay(DelayOnDisabledService, stoppingToken).ConfigureAwait(false);
                }
                catch (OperationCanceledException) {
                    // break leaves at once when the host stops during the pause, instead of going
                    // back through another connection attempt.
                    break;
                }
            }
            catch (MivoNix.Client.Exceptions.TransportException ex) {
                // For transport failures, only the exception message is logged, not the exception
                // itself.
                _logger.LogWarning("Control Core problem. Waiting {Delay} before next run. {Error}", DelayOnControlCoreProblem, ex.Message);

                try {
                    await Task.Delay(DelayOnControlCoreProblem, stoppingToken).ConfigureAwait(false);
                }
                catch (OperationCanceledException) {
                    break;
                }
            }
            catch (Exception ex) {
                // Any other exception is logged as critical, and the loop reconnects straight away
                // with no pause.
                _logger.LogCritical(ex, nameof(ExecuteAsync));
            }
            finally {
                // Runs after every pass, so this trace appears once per connection attempt, not
                // only at shutdown.
                _logger.LogTrace("ExecuteAsync end");
            }
        }
    }

    /// <summary>
    /// Producer side, which returns a completed task in every case. Events are accepted only while
    /// no stop has been requested and after the mutex has been held, and anything else is dropped
    /// without touching the cache. An accepted event is recorded in OptimizationEventsCache first,
    /// so a later event with the same Hash inside the cache lifetime is logged as a duplicate and
    /// never queued.
    /// </summary>
    public Task ProcessExternalOptimizationEvent(ExternalOptimizationEvent optimizationEvent) {
        if (!_stoppingSource.IsCancellationRequested && _hasMutex) {
            if (_optimizationEventsCache.AddUniqueEvent(optimizationEvent)) {
                _logger.LogTrace("Received ExternalOptimizationEvent {OptimizationEventHash}", optimizationEvent.Hash);
                _logger.LogDebug("Received ExternalOptimizationEvent {@OptimizationData}", optimizationEvent.OptimizedSegmentKeys.ToArray());
                _externalOptimizationEvents.Enqueue(optimizationEvent);
                // The event is enqueued before Set, so DoWork finds it when it wakes.
                _optimizationEventReceived.Set();
            }
            else {
                _logger.LogTrace("Received duplicated ExternalOptimizationEvent {OptimizationEventHash}", optimizationEvent.Hash);
            }
        }

        return Task.CompletedTask;
    }
}
