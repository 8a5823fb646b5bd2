/*
 * Relays optimization events that one host reports to the other hosts. A handler on
 * ControlledHosts queues each event with its sender and sets an auto-reset event. The loop takes
 * one queued event at a time, asks storage which hosts should receive it, and drops hosts banned
 * in FailingHostsCache. It then makes up to SendRetryCount delivery rounds. Hosts still failing
 * after the rounds, and hosts that answer "not found", are banned for the configured time.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Nito.AsyncEx;
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Options;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Control.Services;

public class OptimizationEventsService : BackgroundService
{
    /// <summary>
    /// Read once from CurrentValue, so later option changes do not apply to this instance.
    /// </summary>
    private readonly int _failingHostBanTimeInSeconds;
    /// <summary>
    /// Number of delivery rounds per event. Zero or less means no send is tried, and every
    /// remaining target is banned at once.
    /// </summary>
    private readonly int _sendRetryCount;
    private readonly ControlledHosts _controlledHosts;
    private readonly FailingHostsCache _failingHostsCache;
    private readonly ILogger<OptimizationEventsService> _logger;
    private readonly IServiceProvider _serviceProvider;
    private readonly IDbStorage _dBStorage;
    private readonly CancellationTokenSource _stoppingSource;
    private readonly AsyncAutoResetEvent _event = new(false);
    /// <summary>
    /// Written by the event handler and read by the loop, which can run on different threads; hence
    /// a concurrent queue.
    /// </summary>
    private readonly ConcurrentQueue<(string SenderHostId, ExternalOptimizationEvent OptimizationEvent)> _externalOptimizationEvents = new();

    public OptimizationEventsService(IHostApplicationLifetime hostApplicationLifetime, IOptionsMonitor<OptimizationEventsOptions> options, 
        ControlledHosts controlledHosts, FailingHostsCache failingHostsCache,
        ILogger<OptimizationEventsService> logger, IServiceProvider serviceProvider, IDbStorage dBStorage)
    {
        _failingHostBanTimeInSeconds = options.CurrentValue.FailingHostBanTimeInSeconds;
        _sendRetryCount = options.CurrentValue.SendRetryCount;
        _controlledHosts = controlledHosts;
        _failingHostsCache = failingHostsCache;
        _logger = logger;
        _serviceProvider = serviceProvider;
        _dBStorage = dBStorage;
        _stoppingSource = new CancellationTokenSource();
        hostApplicationLifetime.ApplicationStopping.Register(() => _stoppingSource!.Cancel());
    }

    protected override Task ExecuteAsync(CancellationToken stoppingToken)
    {
        _logger.LogTrace("ExecuteAsync started");
        return DoWorkAsync(stoppingToken);
    }

    private async Task DoWorkAsync(CancellationToken stoppingToken)
    {
        // The handler only queues and signals, then returns a completed task, so the sender never
        // waits for delivery.
        _controlledHosts.OnNewExternalOptimizationEvent += (senderClientName, optimizationEvent) =>
        {
            _logger.LogTrace("ExternalOptimizationEvent {OptimizationEventHash} received from {SenderClientName}",
                optimizationEvent.Hash, senderClientName);
            _logger.LogInformation("ExternalOptimizationEvent {@OptimizationData} received from {SenderClientName}",
                optimizationEvent.OptimizedSegmentKeys, senderClientName);
            
            _externalOptimizationEvents.Enqueue((senderClientName, optimizationEvent));
            // If the loop is busy sending, this set is not lost: the next TryDequeue finds the
            // item anyway.
            _event.Set();
            return Task.CompletedTask;
        };
        
        try
        {
            using var cts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token);
            var ct = cts.Token;
                
            while (!ct.IsCancellationRequested)
            {
                // The queue is drained before any wait, and the wait has no timeout, so the loop
                // sleeps only when the queue is empty.
                if (_externalOptimizationEvents.TryDequeue(out var eventInfo))
                {
                    try
                    {
                    using var scope = _serviceProvider.CreateScope();
                    var guardApiOptimizationEvents = scope.ServiceProvider.GetService<GuardApiOptimizationEvents>();
                    if (guardApiOptimizationEvents == null)
                    {
                        _logger.LogCritical($"Cannot GetService<GuardApiOptimizationEvents>()");
                        // This break ends the loop, and the event just dequeued is dropped.
                        break;
                    }
                    
                    var notNotifiedHostIds = await _dBStorage.GetIdsOfHostsToSendOptimizationEventAsync(eventInfo.SenderHostId, ct)
                        .ConfigureAwait(false);
                    
                    // Banned hosts are removed before the first round, so they get no send at all.
                    notNotifiedHostIds = _failingHostsCache.GetNotBannedHosts(notNotifiedHostIds);
                    
                    var retryCount = _sendRetryCount;
                    // For example, SendRetryCount 3 and targets A, B, C. Round one delivers to B
                    // and C and returns [A]; if A fails rounds two and three as well, it is banned
                    // below. A success in any round empties the list and ends the rounds early.
                    while (retryCount-- > 0 && !ct.IsCancellationRequested && notNotifiedHostIds.Any())
                    {
                        notNotifiedHostIds = await SendExternalOptimizationEventAsync(guardApiOptimizationEvents,
                            notNotifiedHostIds, eventInfo.OptimizationEvent, ct)
                            .ConfigureAwait(false);
                    }
                    
                    if (notNotifiedHostIds.Any())
                    {
                        // Hosts that failed every round are banned for the configured ban time.
                        _failingHostsCache.BanHosts(notNotifiedHostIds, _failingHostBanTimeInSeconds);
                    }
                    }
                    catch (Exception ex) when (!ct.IsCancellationRequested)
                    {
                        // The failed event is logged and not queued again.
                        _logger.LogError(ex, "Failed to relay ExternalOptimizationEvent {OptimizationEventHash}",
                            eventInfo.OptimizationEvent.Hash);
                    }
                }
                else
                    await _event.WaitAsync(ct).ConfigureAwait(false);
            }
        }
        catch (OperationCanceledException)
        {
        }
        catch (Exception ex)
        {
            _logger.LogCritical(ex, "ExecuteAsync");
        }
        finally
        {
            _logger.LogTrace("ExecuteAsync end");
        }
    }

    /// <summary>
    /// Tries each target once and returns the hosts that should be retried: disconnected hosts and
    /// hosts whose send failed with an error other than "not found". Hosts answering "not found"
    /// are banned at once and left out of the result. On cancellation the loop stops, and hosts not
    /// yet reached are not in the result.
    /// </summary>
    private async Task<IList<string>> SendExternalOptimizationEventAsync(GuardApiOptimizationEvents guardApi,
        IList<string> targetHostIds, ExternalOptimizationEvent optimizationEvent, CancellationToken ct)
    {
        var failedToSendHostIds = new List<string>();
        foreach (var targetHostId in targetHostIds)
        {
            if (ct.IsCancellationRequested)
            {
                break;
            }
            
            string? error = null;
            // A disconnected host gets no call and keeps a null error, so it lands in the retry
            // list.
            if (_controlledHosts.IsConnected(targetHostId))
            {
                _logger.LogTrace("Sending ExternalOptimizationEvent {OptimizationEventHash} to {TargetHostId}...",
                    optimizationEvent.Hash, targetHostId);
                var (success, e) = await guardApi.SendOptimizationEventAsync(targetHostId, optimizationEvent, ct).ConfigureAwait(false);
                error = e;
                if (success)
                {
                    continue;
                }
            }
            
            _logger.LogTrace("Failed to send ExternalOptimizationEvent {OptimizationEventHash} to {TargetHostId}.",
                optimizationEvent.Hash, targetHostId);
            // The comparison ignores case through ToLower; a null error never matches and goes to
            // the retry list.
            if (error?.ToLower() == "not found")
            {
                _failingHostsCache.BanHosts(new List<string>(1) { targetHostId }, _failingHostBanTimeInSeconds);
            }
            else
            {
                failedToSendHostIds.Add(targetHostId);
                error = null;
            }
        }

        return failedToSendHostIds;
    }
}
