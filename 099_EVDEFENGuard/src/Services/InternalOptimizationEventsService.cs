/*
 * Listens for OptimizationEvent notifications and republishes each unique one as an
 * ExternalOptimizationEvent to subscribers of NewExternalOptimizationEvent. DoWork connects a core
 * client, requests the license and waits for the mutex named after the service, then subscribes to
 * an OptimizationEvent and starts receiving. The EventRaised handler converts each notification,
 * filters duplicates by Hash through OptimizationEventsCache, enqueues the rest and signals an
 * auto-reset event. The loop then drains the queue and awaits each subscriber in turn. Errors
 * dispose the receiver and the connection and restart the sequence, with pauses after
 * disabled-service and transport failures.
 */
using System.Collections.Concurrent;
using System.Threading.Tasks;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Nito.AsyncEx;
using MivoNix.Client;
using MivoNix.Client.Exceptions;
using MivoNix.Common;
using MivoNix.Common.Exceptions;
using BrivoLio;
using EVDEFEN.Guard.Base;
using BelbeRix;
using EVDEFEN.Travel.Processor;

using static EVDEFEN.Guard.Options.CommandLineArguments;

namespace EVDEFEN.Guard.Services;

public class InternalOptimizationEventsService : BackgroundService {
    /// <summary>
    /// Subscribers are awaited one after another for each queued event, and when none are attached,
    /// dequeued events are discarded.
    /// </summary>
    public event AsyncEventHandler<ExternalOptimizationEvent>? NewExternalOptimizationEvent;

    private const string ServiceName = nameof(InternalOptimizationEventsService);

    /// <summary>
    /// Pauses before reconnecting: five minutes when the service is disabled, one minute after a
    /// transport failure.
    /// </summary>
    private static readonly TimeSpan DelayOnDisabledService = TimeSpan.FromMinutes(5);
    private static readonly TimeSpan DelayOnControlCoreProblem = TimeSpan.FromMinutes(1);

    private readonly ILogger<InternalOptimizationEventsService> _logger;
    /// <summary>
    /// Cancelled on ApplicationStopping and linked with the ExecuteAsync token in DoWork.
    /// </summary>
    private readonly CancellationTokenSource _stoppingSource;
    private readonly OptimizationEventsCache _optimizationEventsCache;
    private readonly CoreConnection _coreConnection;
    /// <summary>
    /// Several Sets before a wait yield one wake-up, which loses nothing because the loop drains
    /// the whole queue before waiting.
    /// </summary>
    private readonly AsyncAutoResetEvent _optimizationEventReceived = new(false);
    /// <summary>
    /// Filled by the EventRaised handler and drained by DoWork, and it is a concurrent queue
    /// because the two can run on different threads.
    /// </summary>
    private readonly ConcurrentQueue<ExternalOptimizationEvent> _externalOptimizationEvents = new();

    public InternalOptimizationEventsService(
        IHostApplicationLifetime hostApplicationLifetime,
        ILogger<InternalOptimizationEventsService> logger,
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
        // Cancelled by either the host's stoppingToken or _stoppingSource, while the retry pauses
        // below watch only stoppingToken.
        CancellationToken ct = cts.Token;

        // Each pass creates a new context, client, mutex lock and receiver, and all of them are
        // disposed when the try block exits.
        while (!ct.IsCancellationRequested) {
            try {
                await using DataContext dataContext = new(null);
                dataContext.CoreClient = _coreConnection.CreateCoreClient();
                CoreClient coreClient = (CoreClient)dataContext.CoreClient;
                await coreClient.ConnectAsync(OwnerTypeEnum.Command, dataContext.ContextStrongId, ServiceName, ct).ConfigureAwait(false);

                _logger.LogTrace("Requesting the license...");
                await coreClient.GetProcessLicenseAsync(LogN15, ct: ct).ConfigureAwait(false);

                _logger.LogTrace("License received. Requesting the mutex...");
                // The mutex is awaited before subscribing, so notifications are received only
                // while it is held.
                await using MutexLock mutexLock = await dataContext.CoreClient.WaitMutexAsync(ServiceName, ct: ct).ConfigureAwait(false);
                _logger.LogTrace("Mutex received");

                using OptimizationEvent optimizationEvent = new();
                // Attached before StartReceive, so notifications raised as soon as receiving
                // begins still reach the handler. The handler does only a cache check, an enqueue
                // and a Set, and leaves subscriber calls to the loop.
                optimizationEvent.EventRaised += (_, data) => {
                    // Only the segment keys and the optimization GUID carry over into the new
                    // event.
                    ExternalOptimizationEvent optEvent = new(data.OptimizedSegmentKeys, data.OptimizationGuid);

                    // The first event with a given Hash inside the cache lifetime passes, and
                    // later ones are logged and dropped.
                    if (_optimizationEventsCache.AddUniqueEvent(optEvent)) {
                        _logger.LogTrace("Received OptimizationEvent {OptimizationEventHash}", optEvent.Hash);
                        _externalOptimizationEvents.Enqueue(optEvent);
                        _optimizationEventReceived.Set();
                    }
                    else {
                        _logger.LogTrace("Received duplicated OptimizationEvent {OptimizationEventHash}", optEvent.Hash);
                    }
                };

                // Receiving is tied to ct, and the receiver is disposed when the try block exits,
                // so each reconnect starts a fresh receiver.
                optimizationEvent.StartReceive(ct);

                _logger.LogTrace("Waiting for optimization events...");
                while (!ct.IsCancellationRequested) {
                    if (_externalOptimizationEvents.TryDequeue(out ExternalOptimizationEvent? externalOptimizationEvent)) {
                        // The invocation list is snapshotted per event, so subscribers added or
                        // removed meanwhile take effect from the next event.
                        IEnumerable<AsyncEventHandler<ExternalOptimizationEvent>>? handlers = NewExternalOptimizationEvent?.GetInvocationList().Cast<AsyncEventHandler<ExternalOptimizationEvent>>();
                        if (handlers is not null) {
                            _logger.LogTrace("Sending ExternalOptimizationEvent {OptimizationEventHash}", externalOptimizationEvent.Hash);

                            // Handlers run sequentially, so a slow handler delays every later
                            // handler and every later event.
                            foreach (AsyncEventHandler<ExternalOptimizationEvent> handler in handlers) {
                                try {
                                    await handler(this, externalOptimizationEvent);
                                }
                                catch (Exception ex) {
                                    // A failing subscriber is logged and skipped, so the rest
                                    // still get the event and the loop keeps running.
                                    _logger.LogError(ex, "Error in NewExternalOptimizationEvent processor");
                                }
                            }
                        }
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
                // cancelled pause ends the outer loop.
                _logger.LogWarning(ex, "InternalOptimizationEventsService disabled. Waiting {Delay} before next run", DelayOnDisabledService);

                try {
                    await Task.Delay(DelayOnDisabledService, stoppingToken).ConfigureAwait(false);
                }
                catch (OperationCanceledException) {
                    // Exits immediately on host shutdown during the pause, instead of reconnecting
                    // first.
                    break;
                }
            }
            catch (TransportException ex) {
                // Only the message of a transport failure is logged.
                _logger.LogWarning("Control Core problem. Waiting {Delay} before next run. {Error}", DelayOnControlCoreProblem, ex.Message);

                try {
                    await Task.Delay(DelayOnControlCoreProblem, stoppingToken).ConfigureAwait(false);
                }
                catch (OperationCanceledException) {
                    break;
                }
            }
            catch (Exception ex) {
                // Other exceptions are logged as critical, and the loop reconnects without any
                // pause.
                _logger.LogCritical(ex, nameof(ExecuteAsync));
            }
            finally {
                // Logged after every pass, so it appears once per connection attempt.
                _logger.LogTrace("ExecuteAsync end");
            }
        }
    }
}
