/*
 * Keeps named mutexes in memory keyed by upper-cased name and lets owners take, release and query
 * them, checking OwnerService for who is still known. Every change on a mutex raises MutexChanged,
 * which schedules a delayed save through the base class, and only held mutexes (non-null owner
 * token) are written to disk and restored. A one-shot timer, re-armed after each pass, removes
 * unheld or no-longer-known-owner mutexes that have been idle past the pool TTL, while owner
 * removal or offline events release that owner's holds on a background task. Options can be
 * swapped at runtime and are read fresh at each use.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Metrics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Google.Protobuf.WellKnownTypes;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using MivoNix.Common;
using MivoNix.Common.Exceptions;
using MivoNix.Grpc.Proto;
using MivoNix.Options;
using MivoNix.Owners;
using MivoNix.StatData;
using BelbeRix;

namespace MivoNix.NamedMutexes;

public class NamedMutexService : StoredItemsBase
{
    /// <summary>
    /// Keys are upper-cased names, so "lock-a" and "LOCK-A" share one entry.
    /// </summary>
    private readonly ConcurrentDictionary<string, NamedMutex> _mutexStorage = new();
    private readonly OwnerService _ownerService;
    private readonly ILogger _mutexLogger;
    private readonly DiskStorage<NamedMutex> _diskStorage;
    private readonly Timer _clearStorageTimer;
    private readonly ObservableGauge<int> _totalGauge;
    private readonly ObservableGauge<int> _inUseGauge;
    private MutexOptions _options;
    private readonly IDisposable? _optionsChangesHandler;
    private readonly Counter<long> _inspectionDurationCounter;

    public NamedMutexService(OwnerService ownerService, 
        IOptionsMonitor<MutexOptions> mutexOptionsMonitor,
        IOptionsMonitor<DiskOptions> diskOptionsMonitor,
        ILoggerFactory loggerFactory)
        : base(loggerFactory.CreateLogger<NamedMutexService>())
    {
        _ownerService = ownerService;
        _mutexLogger = loggerFactory.CreateLogger<NamedMutex>();
        _options = mutexOptionsMonitor.CurrentValue;
        _optionsChangesHandler = mutexOptionsMonitor.OnChange(OptionsListener);
        _diskStorage = new DiskStorage<NamedMutex>("NamedMutex", diskOptionsMonitor, 
            loggerFactory.CreateLogger(typeof(DiskStorage<NamedMutex>)));

        _ownerService.OwnerRemoved += OnOwnerRemoved;
        _ownerService.OwnerOffline += OnOwnerRemoved;
        var meter = CoreStats.Default;
        // The gauge lambdas run only when metrics are collected, so each reading counts the
        // dictionary at that moment.
        _totalGauge = meter.CreateObservableGauge("mutex.count", () => _mutexStorage.Count(),
            description: "Number of known mutex names");
        _inUseGauge = meter.CreateObservableGauge("mutex.locked.count", 
            () => _mutexStorage.Count(x => x.Value.OwnerToken is not null),
            description: "Number of locked mutexes");
        _inspectionDurationCounter = meter.CreateCounter<long>("mutex.inspection_duration", "ms",
            "Duration of internal inspection in milliseconds");
        // Period 0 means one-shot: the callback itself re-arms the timer, so clearing passes
        // cannot overlap.
        _clearStorageTimer = new Timer(ClearStorageByTimer, null, _options.ClearPeriodSeconds * 1000, Timeout.Infinite);
    }

    /// <summary>
    /// Swapping the whole options reference means readers see either the old or the new object,
    /// never a mix; a new ClearPeriodSeconds takes effect at the next re-arm.
    /// </summary>
    private void OptionsListener(MutexOptions obj)
    {
        Interlocked.Exchange(ref _options, obj);
        if (_logger.IsEnabled(LogLevel.Information))
            _logger.LogInformation("Options updated:\n{Options}",
                JsonHelper.ObjectToJson(_options, JsonHelper.ShowSettings));
    }

    /// <summary>
    /// Pauses the timer for the duration of the pass so a slow pass is not re-entered.
    /// </summary>
    private void ClearStorageByTimer(object? obj)
    {
        if (_disposed || _stopped)
            return;
        
        _clearStorageTimer.Change(Timeout.Infinite, Timeout.Infinite);
        var iit = Stopwatch.StartNew();
        try
        {
            var anyCleared = false;
            foreach (var mutexName in _mutexStorage.Keys)
            {
                if (!_mutexStorage.TryGetValue(mutexName, out var mutex))
                    continue;
                var owner = mutex.OwnerToken is not null ? _ownerService.LookupOwner(mutex.OwnerToken) : null;
                // Mutexes held by a known owner are kept here; for offline or destroyed owners the
                // release is driven by the owner events instead.
                if (owner is not null)
                    continue;
                var now = DateTimeOffset.UtcNow;
                // Both ages must pass the TTL: with PoolTtlSeconds 300, a mutex registered 400 s
                // ago but assigned 100 s ago stays, while one registered 400 s ago and never
                // assigned is removed.
                var expired = (mutex.Assigned is null || now.Subtract(mutex.Assigned.Value).TotalSeconds > _options.PoolTtlSeconds) 
                              && now.Subtract(mutex.Registered).TotalSeconds > _options.PoolTtlSeconds;
                if (!expired)
                    continue;
                if (_mutexStorage.TryRemove(mutexName, out _))
                {
                    if (_logger.IsEnabled(LogLevel.Trace))
                        _logger.LogTrace("Removed mutex {MutexName}", mutexName);
                    anyCleared = true;
                }
            }

            if (anyCleared)
            {
                if (_logger.IsEnabled(LogLevel.Trace))
                    _logger.LogTrace("Mutexes storage cleared");
                DelayedSave();
            }

            _clearStorageTimer.Change(_options.ClearPeriodSeconds * 1000, Timeout.Infinite);
        }
        finally
        {
            iit.Stop();
            _inspectionDurationCounter.Add(iit.ElapsedMilliseconds);
        }
    }

    /// <summary>
    /// Subscribed to both removal and offline events. The work runs on the thread pool and a
    /// completed task is returned at once, so the event raiser does not wait for the scan; the stop
    /// flags are rechecked per mutex to quit early during shutdown.
    /// </summary>
    private Task OnOwnerRemoved(Owner owner)
    {
        if (_disposed || _stopped)
            return Task.CompletedTask;
        Task.Run(() =>
        {
            if (_disposed || _stopped)
                return;
            foreach (var mutex in _mutexStorage.Values)
            {
                if (_disposed || _stopped)
                    return;
                mutex.RemoveOwner(owner);
            }
            DelayedSave();
        });
        return Task.CompletedTask;
    }

    /// <summary>
    /// The timer is paused while the dictionary is replaced so a clearing pass cannot run over a
    /// half-filled store; restored mutexes get the current logger, level and change handler just
    /// like new ones.
    /// </summary>
    protected override async Task OnRestoreAsync()
    {
        _clearStorageTimer.Change(Timeout.Infinite, Timeout.Infinite);
        var mutexes = await _diskStorage.RestoreAsync().ConfigureAwait(false);
        _mutexStorage.Clear();
        foreach (var mutex in mutexes)
        {
            if (mutex.OwnerToken is null)
                continue;
            mutex.SetLogger(_mutexLogger, _options.MutexLogLevel);
            mutex.MutexChanged += OnMutexChanged;
            _mutexStorage.TryAdd(mutex.Name, mutex);
        }

        if (_logger.IsEnabled(LogLevel.Trace))
            _logger.LogTrace("State restored");
        _clearStorageTimer.Change(_options.ClearPeriodSeconds * 1000, Timeout.Infinite);
        
    }

    
    /// <summary>
    /// Stops the clearing timer first, then lets each mutex run its own shutdown.
    /// </summary>
    internal protected override Task OnShutdownAsync()
    {
        _clearStorageTimer.Change(Timeout.Infinite, Timeout.Infinite);
        foreach (var mutex in _mutexStorage.Values)
        {
            mutex.Shutdown();
        }

        return Task.CompletedTask;
    }

    /// <summary>
    /// Mutexes without an owner are not persisted, matching the filter applied on restore.
    /// </summary>
    protected override void OnStore()
    {
        _diskStorage.Store(_mutexStorage.Values.Where(x => x.OwnerToken is not null));
        if (_logger.IsEnabled(LogLevel.Trace))
            _logger.LogTrace("State stored");
    }

    protected override async Task OnStoreAsync()
    {
        await _diskStorage.StoreAsync(_mutexStorage.Values.Where(x => x.OwnerToken is not null)).ConfigureAwait(false);
        if (_logger.IsEnabled(LogLevel.Trace))
            _logger.LogTrace("State stored");
    }

    /// <summary>
    /// Lookup and creation race with other callers, so a lost TryAdd loops back to read the
    /// winner's entry; after five failed rounds it gives up with an ApplicationException.
    /// </summary>
    private NamedMutex GetMutex(string name)
    {
        name = name.ToUpperInvariant();
        var counter = 0;
        do
        {
            if (_mutexStorage.TryGetValue(name, out var mutex))
            {
                return mutex;
            }

            mutex = new NamedMutex(name, _mutexLogger, _options.MutexLogLevel);
            mutex.MutexChanged += OnMutexChanged;
            if (_logger.IsEnabled(LogLevel.Trace))
                _logger.LogTrace("Created mutex {MutexName}", name);
            if (_mutexStorage.TryAdd(name, mutex))
                return mutex;
            
        } while (++counter < 5);
        
        throw new ApplicationException("GetMutex: Cannot get or create mutex " + name);
    }

    private void OnMutexChanged(NamedMutex mutex)
    {
        DelayedSave();
    }

    /// <summary>
    /// The timeout accepts -1 as its lower bound and rejects anything below; cancellation is
    /// checked before the mutex is looked up or created, and the owner is resolved through
    /// OwnerService before waiting.
    /// </summary>
    public Task<string> TakeMutexAsync(string ownerToken, string mutexName, int waitTimeoutMilliseconds, CancellationToken ct)
    {
        if (_stopped)
            throw new ServiceDisabledException("NamedMutex", "Shutdown in process");
        if (waitTimeoutMilliseconds < -1)
        {
            throw new ArgumentOutOfRangeException(nameof(waitTimeoutMilliseconds), waitTimeoutMilliseconds, "The timeout must represent a value between -1 and Int32.MaxValue, inclusive.");
        }
        
        ct.ThrowIfCancellationRequested();
        var mutex = GetMutex(mutexName);
        var owner = _ownerService.GetOwner(ownerToken);
        return mutex.WaitAsync(owner, waitTimeoutMilliseconds, ct);
    }

    /// <summary>
    /// The mutex name is recovered from the token itself; a token that does not decode is logged
    /// and rejected with ArgumentException before any mutex is touched.
    /// </summary>
    public void Release(string ownerToken, string mutexToken)
    {
        if (_stopped)
            throw new ServiceDisabledException("NamedMutex", "Shutdown in process");
        var mutexName = NamedMutex.DecodeMutexName(mutexToken);
        if (mutexName is null)
        {
            _logger.LogWarning("Mutex token is wrong or damaged: {Token}", mutexToken);
            throw new ArgumentException("Mutex token is wrong or damaged", nameof(mutexToken));
        }
        var mutex = GetMutex(mutexName);
       
        mutex.Release(ownerToken, mutexToken);
    }

    /// <summary>
    /// The timer is disposed before the final synchronous save so no clearing pass starts
    /// afterwards.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        _clearStorageTimer.Dispose();
        
        Store();
        _optionsChangesHandler?.Dispose();
        base.Dispose(disposing);
    }

    protected override async ValueTask DisposeAsync(bool disposing)
    {
        await _clearStorageTimer.DisposeAsync().ConfigureAwait(false);
        
        await StoreAsync().ConfigureAwait(false);
        _optionsChangesHandler?.Dispose();
        await base.DisposeAsync(disposing).ConfigureAwait(false);
    }

    /// <summary>
    /// Like GetCurrentOwner, this creates an empty entry for an unknown name; the clearing timer
    /// drops it once it is older than the pool TTL.
    /// </summary>
    public string CheckOwning(string mutexName, string ownerToken)
    {
        if (_stopped)
            throw new ServiceDisabledException("NamedMutex", "Shutdown in process");
        var mutex = GetMutex(mutexName);
        return mutex.CheckOwning(ownerToken);
    }

    /// <summary>
    /// By default only mutexes with an assignment time are returned.
    /// </summary>
    internal NamedMutex[] GetAllMutexes(bool onlyAssigned = true)
    {
        return onlyAssigned ? _mutexStorage.Values.Where(x => x.Assigned.HasValue).ToArray() : _mutexStorage.Values.ToArray();
    }

    /// <summary>
    /// Returns null when the mutex is unheld, the owner is no longer known, or the owner lookup or
    /// message building throws.
    /// </summary>
    public MutexOwner? GetCurrentOwner(string mutexName)
    {
        if (_stopped)
            throw new ServiceDisabledException("NamedMutex", "Shutdown in process");
        var mutex = GetMutex(mutexName);
        var ownerToken = mutex.OwnerToken;
        var since = mutex.Assigned;
        if (ownerToken is null || since is null)
            return null;
        try
        {
            var owner = _ownerService.LookupOwner(ownerToken);
            if (owner == null)
                return null;
            
            var result = new MutexOwner
            {
                Card = new OwnerCardMsg()
                {
                    Machine = owner.Machine,
                    OwnerId = owner.OwnerId,
                    OwnerType = owner.OwnerType,
                    ProcessId = owner.ProcessId,
                    ProcessName = owner.ProcessName
                },
                Since = Timestamp.FromDateTimeOffset(since.Value)
            };
            return result;
        }
        catch (Exception)
        {
            return null;
        }
    }
}
