/*
 * Keeps the licenses of one license type in memory and on disk, and hands them to owners either at
 * once or through a FIFO queue of waiting requests. It takes them back on release, when an owner
 * is lost, or when they expire. Every license sits in a token dictionary that is also the lock for
 * the other collections: a pool of released licenses that still carry data, a list of licenses
 * whose owner went offline, and the linked queue of waiters. Issuing always goes through
 * GetFreeOrCreateNewLicense, and paths that free capacity call TryIssueLicenses under the lock so
 * queued waiters are served in order. Two self-re-arming one-shot timers run an internal sweep
 * that expires, orphans and drops licenses, and an inspection pass, started by the first
 * inspector, that feeds pooled, offline and orphaned licenses into the inspection queue.
 */
using System.Diagnostics;
using System.Diagnostics.Metrics;
using Microsoft.Extensions.Logging;
using MivoNix.Common;
using MivoNix.Common.Exceptions;
using MivoNix.LicenseInspection;
using MivoNix.Options;
using MivoNix.Owners;
using BelbeRix;

namespace MivoNix.Licenses;

/// <summary>
/// Private helpers that touch the pool, the offline list or the waiter queue expect the caller to
/// hold the lock on _allLicenses. Public members take that lock themselves and check the stop flag
/// both before and after acquiring it, so a shutdown that begins while a caller waits for the lock
/// is still seen.
/// </summary>
public class LicenseStorage : StoredItemsBase
{
    /// <summary>
    /// Every license known to this storage, keyed by token, including pooled, orphaned and
    /// destroyed ones until the internal sweep removes them. The dictionary instance is also the
    /// monitor that guards all the collections and the waiter queue.
    /// </summary>
    private readonly Dictionary<string, License> _allLicenses = new();
    /// <summary>
    /// Released licenses that still hold data, waiting to be reused. ReleaseLicense appends at the
    /// end and GetFreeOrCreateNewLicense takes from the front, so the longest-pooled license is
    /// reused first. Pooled licenses stay in _allLicenses; InUseCount subtracts this list's size.
    /// </summary>
    private readonly LinkedList<License> _commonPool = new();
    /// <summary>
    /// Licenses whose owner raised OwnerOffline. These entries still count as in use. They leave
    /// this list when the owner comes back online, when the owner is removed, or when an inspection
    /// pass finds them without data.
    /// </summary>
    private readonly LinkedList<License> _offlinePool = new();
    /// <summary>
    /// Tokens of owners that asked for licenses to inspect. When this set becomes empty on an owner
    /// going offline or being removed, the inspection timer is disposed and set to null, so the
    /// next inspector request starts a new one.
    /// </summary>
    private readonly HashSet<string> _inspectors = new();
    private readonly LicenseTypeEnum _licenseType;
    private readonly OwnerService _ownerService;
    private readonly Microsoft.Extensions.Logging.ILogger _licenseLogger;
    /// <summary>
    /// Head and tail of the doubly linked queue of waiting requests. New waiters are appended at
    /// the tail, and TryIssueLicenses serves from the head. A node taken out of the queue has both
    /// links null and is neither head nor tail.
    /// </summary>
    private TaskNode<LicenseDescriptor>? _queueHead;
    private TaskNode<LicenseDescriptor>? _queueTail;
    private readonly DiskStorage<License> _diskStorage;

    /// <summary>
    /// Replaced as a whole by LicenseOptionsListener; readers pick up whichever instance is current
    /// at each access.
    /// </summary>
    private MivoNix.Options.LicenseOptions _licenseOptions;
    private MivoNix.Options.LicenseInspectorOptions _licenseInspectorOptions;
    private readonly InspectionQueue _inspectionQueue;
    /// <summary>
    /// Created lazily by StartInspectionQueue and disposed when no inspector remains, so null means
    /// no inspection pass is scheduled.
    /// </summary>
    private volatile Timer _inspectionTimer;
    private readonly ObservableGauge<int> _totalGauge;
    private readonly ObservableGauge<int> _poolGauge;
    private readonly ObservableGauge<int> _offlineGauge;
    private readonly ObservableGauge<int> _inspectionQueueTotalGauge;
    private readonly ObservableGauge<int> _inspectionQueueProcessingGauge;
    private readonly ObservableGauge<int> _maxGauge;
    private readonly ObservableCounter<int> _inspectionCounter;
    private readonly Counter<int> _requestCounter;
    /// <summary>
    /// One-shot timer for InternalInspectionTimerCallback. The callback re-arms it only after a
    /// pass finishes, so the interval counts from the end of the previous pass.
    /// </summary>
    private readonly Timer _internalInspectionTimer;
    private readonly IDisposable _licenseOptionsChangeHandler;
    private readonly IDisposable _licenseInspectorOptionsChangeHandler;
    /// <summary>
    /// Level used for routine per-license messages; taken from the options at construction and
    /// again on each reload.
    /// </summary>
    private Microsoft.Extensions.Logging.LogLevel _licenseLogLevel;
    private readonly Counter<long> _inspectionDurationCounter;

    public LicenseStorage(LicenseTypeEnum licenseType, OwnerService ownerService, Microsoft.Extensions.Options.IOptionsMonitor<DiskOptions> diskOptionsMonitor,
        Microsoft.Extensions.Options.IOptionsMonitor<LicenseOptions> licenseOptionsMonitor, Microsoft.Extensions.Options.IOptionsMonitor<LicenseInspectorOptions> licenseInspectorOptionsMonitor,
        Microsoft.Extensions.Logging.ILoggerFactory loggerFactory)
        : base(loggerFactory.CreateLogger($"LicenseStorage_{licenseType}"))
    {
        // Options, inspector options and loggers are all selected by the license type's name. For
        // example, type TaskProcessor reads the options named TaskProcessor and logs under
        // LicenseStorage_TaskProcessor.
        _licenseType = licenseType;
        _ownerService = ownerService;

        string currentName = _licenseType.ToString();

        _licenseLogger = loggerFactory.CreateLogger($"License_{_licenseType}");
        _licenseOptions = licenseOptionsMonitor.Get(currentName);
        // A ReadyToGoCollector must stay issuable and bounded. A configured 0, which prohibits
        // issuing, or a negative maximum, which removes the global limit, is raised to 1; for
        // example, -1 becomes 1. The options object itself is modified, so later readers see 1.
        if(licenseType == LicenseTypeEnum.ReadyToGoCollector && _licenseOptions.MaximumCount<1)
        {
            if(_logger.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Information))
                _logger.LogInformation("Set options.MaximumCount=1 instead of {MaximumCount}", _licenseOptions.MaximumCount);
            _licenseOptions.MaximumCount=1;
        }
        _licenseLogLevel = _licenseOptions.LicenseLogLevel;
        // The change subscriptions are kept as disposables so Dispose can unsubscribe them.
        _licenseOptionsChangeHandler = licenseOptionsMonitor.OnChange(LicenseOptionsListener);
        _licenseInspectorOptions = licenseInspectorOptionsMonitor.Get(currentName);
        _licenseInspectorOptionsChangeHandler = licenseInspectorOptionsMonitor.OnChange(LicenseInspectorOptionsListener);
        if(_logger.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Information))
            _logger.LogInformation("Options loaded:\n{Options}", _licenseOptions.ObjectToJson());
        if(_logger.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Information))
            _logger.LogInformation("Inspector options loaded:\n{Options}", _licenseInspectorOptions.ObjectToJson());

        _diskStorage = new(("Lic" + licenseType), diskOptionsMonitor, _logger);
        // Owner lifecycle events drive license state. Removal destroys or orphans the owner's
        // licenses, going offline lists them in the offline pool, and coming back online takes
        // them off that list.
        _ownerService.OwnerRemoved += OnOwnerRemoved;
        _ownerService.OwnerOffline += OnOwnerOffline;
        _ownerService.OwnerOnline += OnOwnerOnline;

        _inspectionQueue = new(this, loggerFactory.CreateLogger("InspectionQueue_"+currentName));
        // The sweep timer is armed here for the configured seconds times 1000; OnRestoreAsync
        // stops it and re-arms it around loading.
        _internalInspectionTimer = new(InternalInspectionTimerCallback, null, _licenseInspectorOptions.InternalInspectionIntervalSeconds * 1000, Timeout.Infinite);

        // Each gauge reads its field through a lambda whenever metrics are collected, so it
        // reports the live value rather than the value at construction.
        Meter meter = StatData.CoreStats.Default;
        string prefix = "license."+currentName;
        _maxGauge = meter.CreateObservableGauge(prefix + ".max", () => _licenseOptions.MaximumCount, null, "Allowed maximum number of " + currentName + " licenses");
        _totalGauge = meter.CreateObservableGauge(prefix + ".count", () => _allLicenses.Count, null, "Current number of " + currentName + " licenses");
        _poolGauge = meter.CreateObservableGauge(prefix + ".pool.count", () => _commonPool.Count, null, "Number of " + currentName + " licenses in the pool");
        _offlineGauge = meter.CreateObservableGauge(prefix + ".offline.count", () => _offlinePool.Count, null, "Number of " + currentName + " licenses assigned to offline owners");
        _inspectionQueueTotalGauge = meter.CreateObservableGauge(prefix + ".inspection.queue.count", () => _inspectionQueue.TotalCount, null, "Lenght of inspection queue");
        _inspectionQueueProcessingGauge = meter.CreateObservableGauge(prefix + ".inspection.queue.processing.count", () => _inspectionQueue.ProcessingCount, null, "Number of " + currentName + " licenses under inspection");
        _inspectionCounter = meter.CreateObservableCounter(prefix + ".inspection.total", () => _inspectionQueue.InspectionCounter, null, "Number of inspected " + currentName + " licenses");
        _requestCounter = meter.CreateCounter<int>(prefix + ".request.total", null, "Number of requests for " + currentName + " licenses");
        _inspectionDurationCounter = meter.CreateCounter<long>(prefix + ".inspection_duration", unit: "ms", description: "Duration of internal inspection in milliseconds");
    }

    /// <summary>
    /// Sweep pass run by the internal timer. Destroyed licenses are dropped from the dictionary and
    /// both pools, while expired ones are only marked destroyed and so disappear on the next pass.
    /// Licenses of an offline or orphaned owner become orphaned when they hold data and destroyed
    /// otherwise. Freed capacity is then offered to waiters.
    /// </summary>
    private void InternalInspectionTimerCallback(object state)
    {
        // Disarms the timer while the pass runs. It is re-armed only at the end, so an early
        // return on stop or dispose leaves it disarmed.
        _internalInspectionTimer.Change(Timeout.Infinite, Timeout.Infinite);
        Stopwatch sw = Stopwatch.StartNew();
        try
        {
            lock(_allLicenses)
            {
                // Iterates over a copy of the keys because entries are removed inside the loop,
                // which would break an enumerator over the live dictionary.
                foreach(string licenseToken in _allLicenses.Keys.ToArray())
                {
                    if(_disposed || _stopped)
                        return;
                    License license = _allLicenses[licenseToken];

                    if(license.State==LicenseStateEnum.Destroyed)
                    {
                        _allLicenses.Remove(licenseToken);
                        _offlinePool.Remove(license);
                        _commonPool.Remove(license);
                        continue;
                    }

                    // A license created with Ttl equal to TimeSpan.MaxValue has ExpireTime
                    // DateTimeOffset.MaxValue and never passes this test.
                    if(license.ExpireTime<DateTimeOffset.UtcNow)
                    {
                        license.Destroyed("internal check (expired)", Microsoft.Extensions.Logging.LogLevel.Information);
                        continue;
                    }
                    if(license.OwnerToken==null)
                        continue;
                    Owner owner = _ownerService.LookupOwner(license.OwnerToken);
                    // Only owners that the owner service knows and that are Offline or Orphaned
                    // are acted on. A license whose owner lookup returns null is left unchanged
                    // here.
                    if(owner==null || (owner.State!=OwnerStateEnum.Offline && owner.State!=OwnerStateEnum.Orphaned))
                        continue;
                    // Without data nothing can be recovered, so the license is destroyed. With
                    // data it is kept as orphaned, and the inspection pass later queues it for a
                    // data query.
                    if(string.IsNullOrEmpty(license.Data))
                    {
                        if(_logger.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Information))
                            _logger.LogInformation("InternalInspection. License owner: {Owner}[{OwnerState}]. The license is orphaned. LicenseToken:{LicenseToken}. No data. License declared destroyed", 
                                                owner.ToString(), owner.State, license.Token);
                        license.Destroyed("internal check (orphaned)", Microsoft.Extensions.Logging.LogLevel.Information);
                    }
                    else
                    {
                        license.Orphaned();
                        if(_logger.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Information))
                            _logger.LogInformation("InternalInspection. License owner: {Owner}[{OwnerState}]. The license is orphaned. LicenseToken:{LicenseToken}", 
                                                owner.ToString(), owner.State, license.Token);
                    }
                }
                if(_disposed || _stopped)
                    return;
                // Destroyed licenses removed above lower InUseCount, so waiting requests may be
                // served now.
                TryIssueLicenses();
            }
            if(_disposed || _stopped)
                return;
            // The interval is read now, so a reloaded InternalInspectionIntervalSeconds applies
            // from the next pass; for example, 30 seconds arms the timer for 30000 ms.
            _internalInspectionTimer.Change(_licenseInspectorOptions.InternalInspectionIntervalSeconds * 1000, Timeout.Infinite);
        }
        finally
        {
            // The duration is recorded on every exit path, including the early returns on stop or
            // dispose.
            sw.Stop();
            _inspectionDurationCounter.Add(sw.ElapsedMilliseconds);
        }
    }

    /// <summary>
    /// Takes all of the owner's licenses off the offline list; the licenses themselves stay in the
    /// dictionary unchanged.
    /// </summary>
    private Task OnOwnerOnline(Owner owner)
    {
        lock(_allLicenses)
        {
            LinkedListNode<License>? node = _offlinePool.First;
            while(node!=null)
            {
                if(node.ValueRef.OwnerToken==owner.Token)
                {
                    // The next node is read before Remove because a removed LinkedListNode no
                    // longer links to its neighbours.
                    LinkedListNode<License>? next = node.Next;
                    _offlinePool.Remove(node);
                    if(_logger.IsEnabled(_licenseLogLevel))
                        _logger.Log(_licenseLogLevel, "License returned from offline {LicenseToken}", node.ValueRef.Token);
                    node = next;
                }
                else
                    node = node.Next;
            }
        }

        return Task.CompletedTask;
    }

    /// <summary>
    /// Appends each license of the owner to the offline list, whatever its state, and drops the
    /// owner from the inspectors. When that was the last inspector, the inspection timer is
    /// disposed and cleared, so StartInspectionQueue creates a new one on the next request.
    /// </summary>
    private Task OnOwnerOffline(Owner owner)
    {
        lock(_allLicenses)
        {
            string ownerToken = owner.Token;
            foreach(License license in _allLicenses.Values)
            {
                if(license.OwnerToken==ownerToken)
                {
                    _offlinePool.AddLast(license);
                    _logger.Log(_licenseLogLevel, "License set to offline {LicenseToken}", license.Token);
                }
            }
            _inspectors.RemoveWhere(x=>x==ownerToken);
            if(_inspectors.Count==0)
            {
                _inspectionTimer?.Dispose();
                _inspectionTimer = null;
            }
        }

        return Task.CompletedTask;
    }

    private Task OnOwnerRemoved(Owner owner)
    {
        // Removal is handled entirely by ReleaseLicenses, which takes the lock itself; the handler
        // completes synchronously.
        ReleaseLicenses(owner);
        return Task.CompletedTask;
    }

    private void LicenseOptionsListener(LicenseOptions options, string? name)
    {
        // The monitor reports changes to every named options instance, so only the one named after
        // this license type is applied. The same minimum-of-one rule as in the constructor is
        // enforced before the swap.
        if(name==_licenseType.ToString())
        {
            if(_licenseType==LicenseTypeEnum.ReadyToGoCollector && options.MaximumCount<1)
            {
                if(_logger.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Information))
                    _logger.LogInformation("Set options.MaximumCount=1 instead of {MaximumCount}", options.MaximumCount);
                options.MaximumCount=1;
            }
            
            // The whole options object is swapped atomically. InUseCount checks, TryIssueLicenses
            // and the gauges see the new instance on their next access.
            Interlocked.Exchange(ref _licenseOptions, options);
            _licenseLogLevel = _licenseOptions.LicenseLogLevel;
            if(_logger.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Information))
                _logger.LogInformation("Options reloaded:\n{Options}", options.ObjectToJson());
        }
    }

    private void LicenseInspectorOptionsListener(LicenseInspectorOptions options, string? name)
    {
        // New intervals take effect when each timer is next re-armed, not immediately.
        if(name==_licenseType.ToString())
        {
            Interlocked.Exchange(ref _licenseInspectorOptions, options);
            if(_logger.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Information))
                _logger.LogInformation("Inspector options reloaded:\n{Options}", options.ObjectToJson());
        }
    }

    /// <summary>
    /// Loads persisted licenses with the sweep timer stopped, so no sweep runs against a
    /// half-filled dictionary. Destroyed and expired entries are skipped, and for duplicate tokens
    /// TryAdd keeps only the first. Pooled licenses return to the pool. An Issued license whose
    /// owner the owner service does not know is destroyed when it has no data and orphaned
    /// otherwise. Licenses in any other state are restored as they are.
    /// </summary>
    protected override async Task OnRestoreAsync()
    {
        _internalInspectionTimer.Change(Timeout.Infinite, Timeout.Infinite);
        var licenses = await _diskStorage.RestoreAsync().ConfigureAwait(false);
        lock(_allLicenses)
        {
            foreach(License license in licenses)
            {
                license.SetLicenseLogLevel(_licenseLogger, _licenseLogLevel);
                if(license.State==LicenseStateEnum.Destroyed)
                    continue;
                if(license.ExpireTime<DateTimeOffset.UtcNow)
                    continue;
                if(_allLicenses.TryAdd(license.Token, license))
                {
                    if(license.State==LicenseStateEnum.Pooled)
                    {
                        _commonPool.AddLast(license);
                        continue;
                    }
                    if(license.State==LicenseStateEnum.Issued && !_ownerService.HasOwner(license.OwnerToken))
                    {
                        if(string.IsNullOrEmpty(license.Data))
                        {
                            if(_logger.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Information))
                                _logger.LogInformation("Restore. The license is orphaned. LicenseToken:{LicenseToken}. No data. License restoration ignored", license.Token);
                            // The destroyed license stays in the dictionary and is removed by the
                            // next sweep pass.
                            license.Destroyed("restore process (orphaned)", Microsoft.Extensions.Logging.LogLevel.Information);
                        }
                        else
                        {
                            license.Orphaned();
                            if(_logger.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Information))
                                _logger.LogInformation("Restore. The license is orphaned. LicenseToken:{LicenseToken}", license.Token);
                        }
                    }
                }
            }
        }
        _internalInspectionTimer.Change(_licenseInspectorOptions.InternalInspectionIntervalSeconds * 1000, Timeout.Infinite);

        _logger.LogTrace("State restored");
    }

    /// <summary>
    /// Stops both timers and the inspection queue, then cancels every waiting request and unlinks
    /// its node. None of them can later be served by TryIssueLicenses.
    /// </summary>
    internal protected override Task OnShutdownAsync()
    {
        _internalInspectionTimer.Change(Timeout.Infinite, Timeout.Infinite);
        lock(_allLicenses)
        {
            _inspectionTimer?.Change(Timeout.Infinite, Timeout.Infinite);
            _inspectionQueue.Shutdown();

            var current = _queueHead;
            while(current!=null)
            {
                current.Cancel();
                // Next is read before the links are cleared. Cleared links, together with the null
                // head set below, make RemoveWaiter report each node as no longer queued.
                var next = current.Next;
                current.Next = current.Prev = null;
                current = next;
            }
            _queueHead = _queueTail = null;
        }
        return Task.CompletedTask;
    }

    /// <summary>
    /// Copies the non-destroyed licenses into an array under the lock and writes them after
    /// releasing it, so disk I/O does not hold the lock that every request needs.
    /// </summary>
    protected override void OnStore()
    {
        IEnumerable<License> allLicenses;
        lock(_allLicenses)
        {
            allLicenses = _allLicenses.Values.Where(x=>x.State!=LicenseStateEnum.Destroyed).ToArray();
        }
        _diskStorage.Store(allLicenses);
        _logger.LogTrace("State stored");
    }

    protected override async Task OnStoreAsync()
    {
        // Same snapshot as OnStore, written asynchronously.
        IEnumerable<License> allLicenses;
        lock(_allLicenses)
        {
            allLicenses = _allLicenses.Values.Where(x=>x.State!=LicenseStateEnum.Destroyed).ToArray();
        }
        await _diskStorage.StoreAsync(allLicenses).ConfigureAwait(false);
        _logger.LogTrace("State stored");
    }

    /// <summary>
    /// Gets the current state (Maximum, InUse, Offline) of licenses managed by this instance.
    /// These values are a snapshot and may be immediately outdated due to concurrent system activity.
    /// </summary>
    /// <param name="hostName">Optional host filter.</param> 
    /// <returns>The counters: (Maximum, InUse, Offline).</returns>
    public Counters GetCounters(string? hostName)
    {
        // Example: with MaximumCount 10 and a host entry A with HostMaximumCount 3,
        // GetCounters("A") returns max 3 and counts only licenses whose Host is A. Passing null
        // returns 10 and the global in-use count. For a host with no entry and no ANY fallback,
        // max stays global while in-use is still counted for that host.
        if(_stopped)
            throw new ServiceDisabledException(nameof(License), "Shutdown in process");
        lock(_allLicenses)
        {
            if(_stopped)
                throw new ServiceDisabledException(nameof(License), "Shutdown in process");
            
            int max = _licenseOptions.MaximumCount;
            if(hostName!=null)
            {
                HostLicenseOptions? host = GetHostOptions(hostName);
                if(host!=null)
                    max = host.HostMaximumCount;
            }
            return new(max, InUseCount(hostName), OfflineCount());
        }
    }

    /// <summary>
    /// Gets the descriptor for a license. This returns a unique descriptor to the caller (new process). If
    /// a license data was issued, the descriptor will contain this data. A new licence will be issued
    /// if the maximum number of licenses has not been reached, otherwise the caller waits in the queue.
    /// </summary>
    /// <param name="owner">owner requesting the license</param>
    /// <param name="waitTimeoutMilliseconds">wait timeout in milliseconds (-1=infinite,0=no wait,>0=set timeout)</param>
    /// <param name="ct">the cancelation token</param>
    public Task<LicenseDescriptor> GetLicenseAsync(Owner owner, int waitTimeoutMilliseconds, CancellationToken ct)
    {
        if(_stopped)
            throw new ServiceDisabledException(nameof(License), "Shutdown in process");
        _requestCounter.Add(1);
        // Values below -1 are treated as an infinite wait; for example, -5 becomes -1.
        if(waitTimeoutMilliseconds<-1)
            waitTimeoutMilliseconds=-1;
        ct.ThrowIfCancellationRequested();
        
        // check if the issuance of licences is prohibited
        int max = _licenseOptions.MaximumCount;
        // A maximum of 0 prohibits issuing outright, while a negative maximum means no global
        // limit. The limit is checked again under the lock because options can be reloaded in
        // between.
        if(max==0)
        {
            if(_logger.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Debug))
                _logger.LogDebug("The issuance of licenses is prohibited (LicenseOptions.MaximumCount==0)");
            throw new ServiceDisabledException(_licenseType.ToString(),"The issuance of licenses is prohibited (LicenseOptions.MaximumCount==0)");
        }

        // check if licenses for machine are disabled
        HostLicenseOptions? host = GetHostOptions(owner.Machine);
        // A host limit of 0 blocks that host. The entry is the one matching the owner's machine,
        // or the ANY fallback.
        if(host?.HostMaximumCount==0)
        {
            if(_logger.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Debug))
                _logger.LogDebug("The issuance of licenses is prohibited (HostOptions.HostMaximumCount==0)");
            throw new ServiceDisabledException(_licenseType.ToString(), "The issuance of licenses is prohibited (HostOptions.HostMaximumCount==0 for host " + owner.Machine + ")");
        }

        // check owner requirements
        CheckRequirementsMet(owner);

        // get the license or prepare to wait
        lock(_allLicenses)
        {
            if(_stopped)
                throw new ServiceDisabledException(nameof(License), "Shutdown in process");
            bool queueLicense=false;
            // The global limit applies only when positive. For example, with MaximumCount 5 and 7
            // licenses of which 2 are pooled, InUseCount is 5 and the request is queued.
            if(_licenseOptions.MaximumCount>0 && InUseCount(null)>=_licenseOptions.MaximumCount)
                queueLicense=true;
            // While requests are already waiting, a newcomer is also queued when its host has
            // reached its host limit, or when a waiter from the same machine is ahead of it, so it
            // cannot overtake that waiter.
            if(!queueLicense && _queueHead != null)
            {
                if(host!=null && host.HostMaximumCount>=0 && InUseCount(host.HostName)>=host.HostMaximumCount)
                    queueLicense=true;
                else
                {
                    var current = _queueHead;
                    do
                    {
                        if(current.Owner.Machine==owner.Machine)
                        {
                            queueLicense=true;
                            break;
                        }
                        current = current.Next;
                    }while(current!=null);
                }
            }

            if(!queueLicense)
            {
                var license = GetFreeOrCreateNewLicense(owner);
                if(_logger.IsEnabled(_licenseLogLevel))
                    _logger.Log(_licenseLogLevel, "License {LicenseToken} is instantly given to the owner {Owner}", license.Token, owner);
                // The descriptor is returned as an already completed task, so no waiter node is
                // created.
                return Task.FromResult(new LicenseDescriptor(license.LicenseType, license.Token, license.Data, license.InterLicenseLock));
            }

            // A zero timeout means no waiting: the caller gets a TimeoutException instead of a
            // place in the queue.
            if(waitTimeoutMilliseconds==0)
                throw new TimeoutException($"Failed to acquire a '{_licenseType}' license. No licenses of this type are currently available and the timeout was set to zero (no wait).");

            var taskNode = AddWaiter(owner);
            
            if(_logger.IsEnabled(_licenseLogLevel))
                _logger.Log(_licenseLogLevel, "Owner {Owner} placed in license waiting queue", owner);

            // With an infinite wait and a token that can never be cancelled, the node's task is
            // returned directly. Otherwise WaitResultOrCancellation handles the timeout and
            // cancellation and takes the node out of the queue.
            if(waitTimeoutMilliseconds==-1 && ct.CanBeCanceled==false)
                return taskNode.Task;
            return WaitResultOrCancellation(taskNode, waitTimeoutMilliseconds, ct);
        }
    }

    /// <summary>
    /// Gets the descriptor for a license. This returns a unique descriptor to the caller (new process). If
    /// a license data was issued, the descriptor will contain this data. A new licence will be issued
    /// if the maximum number of licenses has not been reached, otherwise returns null.
    /// </summary>
    /// <param name="owner">owner requesting the license</param>
    internal LicenseDescriptor? GetLicenseNoWait(Owner owner)
    {
        // Every refusal yields null instead of an exception: stopped, prohibited, requirement not
        // met, limits reached, or a same-machine waiter ahead. The request is counted even when it
        // is refused.
        _requestCounter.Add(1);
        if(_stopped)
            return null;
        
        // check if the issuance of licences is prohibited
        int max = _licenseOptions.MaximumCount;
        if(max==0)
            return null;

        // check owner requirements
        try
        {
            // Any exception from the requirement check, not only
            // NonComplianceWithRequirementsException, turns into null.
            CheckRequirementsMet(owner);
        }
        catch
        {
            return null;
        }

        // get the license
        lock(_allLicenses)
        {
            if(_stopped)
                return null;
            if(_licenseOptions.MaximumCount>0 && InUseCount(null)>=_licenseOptions.MaximumCount)
                return null;
            if(_queueHead != null)
            {
                HostLicenseOptions? host = GetHostOptions(owner.Machine);
                if(host!=null && host.HostMaximumCount>=0 && InUseCount(host.HostName)>=host.HostMaximumCount)
                    return null;
                var current = _queueHead;
                do
                {
                    if(current.Owner.Machine==owner.Machine)
                    {
                        return null;
                    }
                    current = current.Next;
                }while(current!=null);
            }

            var license = GetFreeOrCreateNewLicense(owner);
            if(_logger.IsEnabled(_licenseLogLevel))
                _logger.Log(_licenseLogLevel, "License {LicenseToken} assigned to the owner {Owner}", license.Token, owner);
            return new(license.LicenseType, license.Token, license.Data, license.InterLicenseLock);
        }
    }

    /// <summary>
    /// Maps each license type to the owner type it requires. SchemeProcessor, TaskProcessor,
    /// SchemeInstanceCollector and ReadyToGoCollector require Daemon; WebStaff and WebPax require
    /// Web; WebApi requires Api. Any other license type has no requirement and passes. A mismatch
    /// is logged as a warning and raised as NonComplianceWithRequirementsException.
    /// </summary>
    private void CheckRequirementsMet(OwnerCard owner)
    {
        switch(_licenseType)
        {
            case LicenseTypeEnum.SchemeProcessor:
                if(owner.OwnerType!=OwnerTypeEnum.Daemon)
                {
                    _logger.LogWarning("Owner {Owner} must be a Daemon to request the SchemeProcessor role", owner);
                    throw new NonComplianceWithRequirementsException($"Cannot allocate a SchemeProcessor license for owner '{owner}'. This license type requires OwnerType 'Daemon', but the owner's type is '{owner.OwnerType}'.");
                }
                break;
            case LicenseTypeEnum.TaskProcessor:
                if(owner.OwnerType!=OwnerTypeEnum.Daemon)
                {
                    _logger.LogWarning("Owner {Owner} must be a Daemon to request the TaskProcessor role", owner);
                    throw new NonComplianceWithRequirementsException($"Cannot allocate a TaskProcessor license for owner '{owner}'. This license type requires OwnerType 'Daemon', but the owner's type is '{owner.OwnerType}'.");
                }
                break;
            case LicenseTypeEnum.WebStaff:
                if(owner.OwnerType!=OwnerTypeEnum.Web)
                {
                    _logger.LogWarning("Owner {Owner} must be a Web to request the WebStaff role", owner);
                    throw new NonComplianceWithRequirementsException($"Cannot allocate a WebStaff license for owner '{owner}'. This license type requires OwnerType 'Web', but the owner's type is '{owner.OwnerType}'.");
                }
                break;
            case LicenseTypeEnum.WebPax:
                if(owner.OwnerType!=OwnerTypeEnum.Web)
                {
                    _logger.LogWarning("Owner {Owner} must be a Web to request the WebPax role", owner);
                    throw new NonComplianceWithRequirementsException($"Cannot allocate a WebPax license for owner '{owner}'. This license type requires OwnerType 'Web', but the owner's type is '{owner.OwnerType}'.");
                }
                break;
            case LicenseTypeEnum.WebApi:
                if(owner.OwnerType!=OwnerTypeEnum.Api)
                {
                    _logger.LogWarning("Owner {Owner} must be a Api to request the WebApi role", owner);
                    throw new NonComplianceWithRequirementsException($"Cannot allocate a WebApi license for owner '{owner}'. This license type requires OwnerType 'Api', but the owner's type is '{owner.OwnerType}'.");
                }
                break;
            case LicenseTypeEnum.SchemeInstanceCollector:
                if(owner.OwnerType!=OwnerTypeEnum.Daemon)
                {
                    _logger.LogWarning("Owner {Owner} must be a Daemon to request the SchemeInstanceCollector role", owner);
                    throw new NonComplianceWithRequirementsException($"Cannot allocate a SchemeInstanceCollector license for owner '{owner}'. This license type requires OwnerType 'Daemon', but the owner's type is '{owner.OwnerType}'.");
                }
                break;
            case LicenseTypeEnum.ReadyToGoCollector:
                if(owner.OwnerType!=OwnerTypeEnum.Daemon)
                {
                    _logger.LogWarning("Owner {Owner} must be a Daemon to request the ReadyToGoCollector role", owner);
                    throw new NonComplianceWithRequirementsException($"Cannot allocate a ReadyToGoCollector license for owner '{owner}'. This license type requires OwnerType 'Daemon', but the owner's type is '{owner.OwnerType}'.");
                }
                break;
        }
    }

    /// <summary>
    /// Without a host, counts every license not in the pool, so issued, offline, orphaned and
    /// not-yet-swept destroyed entries all occupy capacity; for example, 10 entries with 3 pooled
    /// give 7. With a host, counts every dictionary entry whose Host matches case-insensitively,
    /// regardless of state. Must be called under the lock.
    /// </summary>
    private int InUseCount(string? hostName=null)
    {
        if(hostName!=null)
        {
            return _allLicenses.Count(x=>hostName.Equals(x.Value.Host,StringComparison.OrdinalIgnoreCase));
        }

        return _allLicenses.Count - _commonPool.Count;
    }

    private int OfflineCount()
    {
        return _offlinePool.Count;
    }

    /// <summary>
    /// Releases an issued license. A license holding data is put into the pool, otherwise it is destroyed.
    /// </summary>
    public void ReleaseLicense(string licenseToken)
    {
        if(_stopped)
            throw new ServiceDisabledException(nameof(License), "Shutdown in process");
        lock(_allLicenses)
        {
            if(_stopped)
                throw new ServiceDisabledException(nameof(License), "Shutdown in process");
            if(!_allLicenses.TryGetValue(licenseToken, out var license))
            {
                _logger.LogDebug("License token {LicenseToken} is not found", licenseToken);
                throw new UnknownTokenException(_licenseType.ToString(), $"License with token '{licenseToken}' was not found in the repository. The license may have already been released, expired, or was never registered.", licenseToken);
            }
            
            // Only an Issued license can be released; pooled, orphaned or destroyed ones raise
            // InappropriateLicenseStateException.
            if(license.State!=LicenseStateEnum.Issued)
            {
                if(_logger.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Debug))
                    _logger.LogDebug("License token {LicenseToken} in state {State} cannot be released. Owned by {Owner}", licenseToken, license.State, license.OwnerFullId);
                throw new InappropriateLicenseStateException(_licenseType, license.State, licenseToken, $"Cannot release license token '{licenseToken}'. The license is not in the 'Issued' state. Current state: '{license.State}'.");
            }

            // The log label is the owner's full id when known, else its token.
            string owner = license.OwnerFullId ?? license.OwnerToken;
            // A license with data goes to the end of the pool for reuse. One without data is
            // destroyed and removed at once, for example after SetLicenseData was given null and
            // stored an empty string.
            if(!string.IsNullOrEmpty(license.Data))
            {
                license.Pooled();
                _commonPool.AddLast(license);
                if(_logger.IsEnabled(_licenseLogLevel))
                    _logger.Log(_licenseLogLevel, "The license {LicenseToken} has been pooled. Last owner was {Owner}", license.Token, owner);
            }
            else
            {
                license.Destroyed("external");
                _allLicenses.Remove(license.Token);
                if(_logger.IsEnabled(_licenseLogLevel))
                    _logger.Log(_licenseLogLevel, "The license {LicenseToken} has been destroyed. Last owner was {Owner}", license.Token, owner);
            }
            // Either branch lowers InUseCount, so queued requests are served before the lock is
            // released.
            TryIssueLicenses();
        }
        // Saving is requested only after the lock is released.
        DelayedSave();
    }

    /// <summary>
    /// Waits for the queued node until the timeout or until ct fires. A wait of -1 becomes a -1 ms
    /// TimeSpan, which WaitAsync treats as infinite, so an infinite wait with a cancellable token
    /// also works here. Timeout and cancellation are swallowed at first so the queue can be cleaned
    /// up under the lock before anything is thrown.
    /// </summary>
    private async Task<LicenseDescriptor> WaitResultOrCancellation(TaskNode<LicenseDescriptor> taskNode, int waitTimeoutMilliseconds, CancellationToken ct)
    {
        try
        {
            await taskNode.Task.WaitAsync(TimeSpan.FromMilliseconds(waitTimeoutMilliseconds), ct).ConfigureAwait(false);
        }
        catch(TimeoutException)
        {
        }
        catch(OperationCanceledException)
        {
        }
        // The node was served in time, so the license is returned without touching the queue.
        if(taskNode.Task.IsCompletedSuccessfully)
            return taskNode.Task.Result;
        await Task.Yield(); // task can be completed in local lock
        lock(_allLicenses)
        {
            // RemoveWaiter returns true only if the node was still queued, which means no license
            // was issued to it. The caller then gets OperationCanceledException if ct fired, else
            // TimeoutException. The queue is re-evaluated first because its shape changed.
            if(RemoveWaiter(taskNode, false))
            {
                TryIssueLicenses();
                ct.ThrowIfCancellationRequested();
                throw new TimeoutException($"Failed to acquire license of type '{_licenseType}'. The operation timed while waiting for license to become available.");
            }

            // The node had already left the queue, served or cancelled elsewhere, so its task
            // holds the outcome and is awaited below.
            TryIssueLicenses();
        }
        ct.ThrowIfCancellationRequested();
        return await taskNode.Task.ConfigureAwait(false);
    }

    /// <summary>
    /// Appends a new node at the tail; must run under the lock.
    /// </summary>
    private TaskNode<LicenseDescriptor> AddWaiter(Owner owner)
    {
        TaskNode<LicenseDescriptor> waiter = new(owner);
        if(_queueHead==null)
        {
            _queueHead=waiter;
            _queueTail=waiter;
        }
        else
        {
            _queueTail.Next=waiter;
            waiter.Prev=_queueTail;
            _queueTail=waiter;
        }
        return waiter;
    }

    /// <summary>
    /// Unlinks node from the queue and, when issueLicense is true, obtains a license for its owner
    /// and completes the node with it. Returns whether the node was queued on entry, judged by
    /// being the head or having a predecessor. A node already unlinked has both links null and is
    /// not the head.
    /// </summary>
    private bool RemoveWaiter(TaskNode<LicenseDescriptor> node, bool issueLicense)
    {
        bool inQueue = _queueHead==node || node.Prev!=null;
        if(node.Next!=null)
            node.Next.Prev = node.Prev;
        if(node.Prev!=null)
            node.Prev.Next = node.Next;
        
        if(issueLicense)
        {
            Owner owner = node.Owner;
            var license = GetFreeOrCreateNewLicense(owner);
            if(node.SetResult(new(license.LicenseType, license.Token, license.Data, license.InterLicenseLock)))
            {
                if(_logger.IsEnabled(_licenseLogLevel))
                    _logger.Log(_licenseLogLevel, "License {LicenseToken} is given to the owner {Owner}", license.Token, owner.ToString());
            }
            else
            {
                node.Cancel();
                if(!string.IsNullOrWhiteSpace(license.Data))
                {
                    _commonPool.AddFirst(license); // return to the pool top
                }
                _allLicenses.Remove(license.Token);
                if(_logger.IsEnabled(_licenseLogLevel))
                    _logger.Log(_licenseLogLevel, "License {LicenseToken} is NOT given to the owner {Owner}", license.Token, owner.ToString());
            }
        }
        
        // Head and tail are fixed after the neighbours are relinked. Removing the only node leaves
        // Next and Prev null, so both become null.
        if(_queueHead==node)
            _queueHead=node.Next;
        if(_queueTail==node)
            _queueTail=node.Prev ?? _queueHead;

        node.Next = node.Prev = null;
        return inQueue;
    }

    /// <summary>
    /// Reuses the oldest pooled license when possible, otherwise creates a new one; either way the
    /// license is in the dictionary afterwards and a save is requested. Pool entries are popped
    /// from the front until ReAssignTo returns a license, so entries it refuses are dropped from
    /// the pool. Must run under the lock.
    /// </summary>
    private License GetFreeOrCreateNewLicense(Owner owner, string? dataSearch = null)
    {
        License? license = null;
        while(license==null && _commonPool.First!=null)
        {
            if(license==null)
            {
                license = _commonPool.First.Value.ReAssignTo(owner);
                _commonPool.RemoveFirst();
                if(license!=null)
                    _allLicenses[license.Token]=license;
            }
        }
        if(license == null)
        {
            // TimeSpan.MaxValue means no expiry. Adding it to the current time would overflow, so
            // the expiry becomes DateTimeOffset.MaxValue and the license gets no Ttl. A Ttl of one
            // hour gives now plus one hour and a Ttl of one hour.
            var expireTime = _licenseOptions.Ttl == TimeSpan.MaxValue ? DateTimeOffset.MaxValue : DateTimeOffset.UtcNow.Add(_licenseOptions.Ttl);
            license = new(owner, _licenseType, expireTime, _licenseLogger, _licenseLogLevel, _licenseOptions.Ttl==TimeSpan.MaxValue ? null : _licenseOptions.Ttl);
            _allLicenses.Add(license.Token, license);
        }

        DelayedSave();
        return license;
    }

    /// <summary>
    /// Cleans up after an owner is removed. It cancels the owner's queued requests, drops it as
    /// inspector, and takes its licenses off the offline list. Licenses without data are destroyed;
    /// those with data are orphaned and keep occupying capacity until inspection destroys them or
    /// they expire. The inspection queue is told outside the lock, and a save is requested only if
    /// some license belonged to the owner.
    /// </summary>
    private void ReleaseLicenses(Owner owner)
    {
        string ownerToken = owner.Token;
        string ownerName = owner.ToString();
        bool removed = false;


        lock(_allLicenses)
        {
            // remove for queue
            bool removedFromQueue=false;
            var current = _queueHead;
            while(current!=null)
            {
                // Same unlinking as RemoveWaiter, done inline because several nodes of one owner
                // may be removed in a single walk; next is saved before the links are cleared.
                if(current.Owner.Token == ownerToken)
                {
                    removedFromQueue=true;
                    var next = current.Next;
                    if(current.Next!=null)
                        current.Next.Prev =current.Prev;
                    if(current.Prev!=null)
                        current.Prev.Next = current.Next;
                    current.Cancel();
                    if(_queueHead == current)
                        _queueHead = next;
                    if(_queueTail == current)
                        _queueTail = current.Prev ?? _queueHead;
                    current.Prev = current.Next = null;
                    current = next;
                }
                else
                {
                    current = current.Next;
                }
            }
            if(removedFromQueue)
                TryIssueLicenses();
            
            // remove inspection owner
            _inspectors.RemoveWhere(x=>x==ownerToken);
            if(_inspectors.Count==0)
            {
                _inspectionTimer?.Dispose();
                _inspectionTimer = null;
            }

            // remove from offline queue
            var offline = _offlinePool.First;
            while(offline!=null)
            {
                if(offline.ValueRef.OwnerToken==ownerToken)
                {
                    var next = offline.Next;
                    _offlinePool.Remove(offline);
                    offline = next;
                }
                else
                    offline = offline.Next;
            }

            // destroy licenses
            foreach(string licenseToken in _allLicenses.Keys.ToArray())
            {
                License license = _allLicenses[licenseToken];
                if(license.OwnerToken==ownerToken)
                {
                    if(string.IsNullOrEmpty(license.Data))
                    {
                        license.Destroyed("release for owner");
                        _allLicenses.Remove(license.Token);
                        if(_logger.IsEnabled(_licenseLogLevel))
                            _logger.Log(_licenseLogLevel, "The license {LicenseToken} of owner {Owner} has been destroyed", license.Token, ownerName);
                        // Each destroyed license frees one unit of capacity, so a waiter can be
                        // served right away.
                        TryIssueLicenses();
                    }
                    else
                    {
                        license.Orphaned();
                        if(_logger.IsEnabled(_licenseLogLevel))
                            _logger.Log(_licenseLogLevel, "The license {LicenseToken} is orphaned by {Owner}", license.Token, ownerName);
                    }
                    removed = true;
                }
            }
        }
        _inspectionQueue.ReleaseLicenses(owner);
        
        if(removed)
        {
            if(_logger.IsEnabled(_licenseLogLevel))
                _logger.Log(_licenseLogLevel, "All licenses released from removed {Owner}", ownerName);
            DelayedSave();
        }
    }

    /// <summary>
    /// Serves waiters from the head while global capacity remains. A waiter whose host is at its
    /// host limit is skipped and keeps its place, so later waiters on other hosts can still be
    /// served. Example: MaximumCount 5, InUseCount 4, queue A then B, with A's host full; A is
    /// skipped, B gets a license, InUseCount becomes 5 and the walk stops. A maximum of 0 stops the
    /// walk at once. Must run under the lock.
    /// </summary>
    private void TryIssueLicenses()
    {
        var current = _queueHead;
        while(current!=null)
        {
            if(_licenseOptions.MaximumCount>=0 && InUseCount(null)>=_licenseOptions.MaximumCount)
                return;

            HostLicenseOptions? host = GetHostOptions(current.Owner.Machine);
            // Next is taken before RemoveWaiter clears the node's links.
            var next=current.Next;
            if((host==null || host.HostMaximumCount<0 || InUseCount(host.HostName)<host.HostMaximumCount) && RemoveWaiter(current, true)==false)
            {
            }
            current=next;
        }
    }

    private HostLicenseOptions? GetHostOptions(string hostName)
    {
        // Looks up the host entry by name ignoring case, then falls back to an entry named exactly
        // ANY. Returns null when there are no host entries or neither lookup matches.
        HostLicenseOptions? host = _licenseOptions.Hosts?.FirstOrDefault(x=>string.Equals(x.HostName, hostName, StringComparison.OrdinalIgnoreCase));
        if(host==null)
            host = _licenseOptions.Hosts?.FirstOrDefault(x=>x.HostName=="ANY");
        return host;
    }

    protected override void Dispose(bool disposing)
    {
        if(disposing)
        {
            // Timers are disposed and the stop flag set before the final store, so public calls
            // arriving afterwards are rejected and no new timer pass starts on the state being
            // written.
            _inspectionTimer?.Dispose();
            _internalInspectionTimer.Dispose();
            _stopped=true;
            Store();
            _licenseOptionsChangeHandler?.Dispose();
            _licenseInspectorOptionsChangeHandler?.Dispose();
        }
        base.Dispose(disposing);
    }

    protected override async ValueTask DisposeAsync(bool disposing)
    {
        if(disposing)
        {
            // Async counterpart of Dispose, with the same order of steps.
            if(_inspectionTimer!=null)
                await _inspectionTimer.DisposeAsync().ConfigureAwait(false);
            await _internalInspectionTimer.DisposeAsync().ConfigureAwait(false);
            _stopped=true;
            await StoreAsync().ConfigureAwait(false);
            _licenseOptionsChangeHandler?.Dispose();
            _licenseInspectorOptionsChangeHandler?.Dispose();
        }
        await base.DisposeAsync(disposing).ConfigureAwait(false);
    }

    public void SetLicenseData(string licenseToken, string? data)
    {
        // A null value is stored as an empty string. A license without data is destroyed rather
        // than pooled on release, and the sweep destroys it once its owner is offline.
        if(_stopped)
            throw new ServiceDisabledException(nameof(License), "Shutdown in process");
        lock(_allLicenses)
        {
            if(_stopped)
                throw new ServiceDisabledException(nameof(License), "Shutdown in process");
            if(!_allLicenses.TryGetValue(licenseToken, out var license))
                throw new UnknownTokenException(_licenseType.ToString(), $"Cannot set data for license token '{licenseToken}' because the license was not found in the repository. The license may have already been released or expired.", licenseToken);
            if(license.State == LicenseStateEnum.Destroyed)
                throw new InappropriateLicenseStateException(_licenseType, license.State, licenseToken, $"Cannot set data for license token '{licenseToken}'. The license is in the 'Destroyed' state and cannot be modified.");
            license.Data = data ?? string.Empty;
        }
        DelayedSave();
    }

    public string? GetLicenseData(string licenseToken)
    {
        // Returns an empty string rather than null for a license with no data.
        if(_stopped)
            throw new ServiceDisabledException(nameof(License), "Shutdown in process");
        lock(_allLicenses)
        {
            if(_stopped)
                throw new ServiceDisabledException(nameof(License), "Shutdown in process");
            if(!_allLicenses.TryGetValue(licenseToken, out var license))
                throw new UnknownTokenException(_licenseType.ToString(), $"Cannot retrieve data for license token '{licenseToken}' because the license was not found in the repository. The license may have been released or expired.", licenseToken);
            if(license.State == LicenseStateEnum.Destroyed)
                throw new InappropriateLicenseStateException(_licenseType, license.State, licenseToken, $"Cannot retrieve data for license token '{licenseToken}'. The license is in the 'Destroyed' state and its data is no longer accessible.");
            return license.Data ?? string.Empty;
        }
    }

    internal License[] GetAllLicenses()
    {
        // Returns a new array of non-destroyed licenses, so callers can enumerate it after the
        // lock is released; unlike the public overload it does not check the stop flag.
        lock(_allLicenses)
        {
            return _allLicenses.Values.Where(x=>x.State!=LicenseStateEnum.Destroyed).ToArray();
        }
    }

    public License[] GetAllLicenses(string ownerToken)
    {
        // Per-owner snapshot that excludes destroyed licenses.
        if(_stopped)
            throw new ServiceDisabledException(nameof(License), "Shutdown in process");
        lock(_allLicenses)
        {
            return _allLicenses.Values.Where(x=>x.State!=LicenseStateEnum.Destroyed && x.OwnerToken==ownerToken).ToArray();
        }
    }

    internal LicenseOptions GetLicenseOptions()
    {
        return _licenseOptions;
    }

    internal LicenseInspectorOptions GetLicenseInspectorOptions()
    {
        return _licenseInspectorOptions;
    }

    public Task<InspectedLicense> GetLicenseForInspectionAsync(Owner inspector, int waitTimeoutMilliseconds, CancellationToken ct)
    {
        // Starts the inspection timer if needed and registers the caller as an inspector, so the
        // timer keeps running while it is present. It then waits on the inspection queue for a
        // license to inspect.
        if(_stopped)
            throw new ServiceDisabledException(nameof(License), "Shutdown in process");
        StartInspectionQueue();
        _inspectors.Add(inspector.Token);
        return _inspectionQueue.WaitAsync(inspector, waitTimeoutMilliseconds, ct);
    }

    private void StartInspectionQueue()
    {
        // Creates the timer disarmed and publishes it with a compare-exchange against null. Only
        // the call that wins arms it to fire at once; a losing call disposes its own timer, so
        // concurrent first requests leave one running timer.
        if(_inspectionTimer!=null)
            return;

        Timer? prevTimer = _inspectionTimer;
        Timer newTimer = new(InspectionQueueTimerCallback, null, Timeout.Infinite, Timeout.Infinite);
        if(prevTimer==Interlocked.CompareExchange(ref _inspectionTimer, newTimer, prevTimer)) // atomic assignment
        {
            newTimer.Change(TimeSpan.Zero, Timeout.InfiniteTimeSpan);
        }
        else
        {
            newTimer.Dispose();
        }
    }

    private void InspectionQueueTimerCallback(object state)
    {
        // Fills the inspection queue under the lock from pooled, offline and orphaned licenses,
        // then re-arms itself with InspectionIntervalSeconds times 1000 ms. Pool and offline
        // entries without data are dropped from their list here instead of being queued.
        _inspectionTimer.Change(Timeout.Infinite, Timeout.Infinite);
        lock(_allLicenses)
        {
            // append commonPool to queue
            var current = _commonPool.First;
            while(current!=null)
            {
                License license = current.ValueRef;
                if(string.IsNullOrEmpty(license.Data)) // destroyed
                {
                    var next = current.Next;
                    _commonPool.Remove(current);
                    current=next;
                    continue;
                }
                current = current.Next;
                // A pooled license that was never used is queried for data at once.
                if(!license.LastUse.HasValue)
                {
                    _inspectionQueue.Enqueue(license, InspectionActionEnum.QueryData, DateTimeOffset.UtcNow);
                    continue;
                }

                var now = DateTimeOffset.UtcNow;
                // A license assigned longer ago than PoolLifespan is queried for data with the
                // moment its lifespan ran out. Otherwise one idle for more than Ttl minus 10
                // seconds, or 60 seconds without a Ttl, is queried for liveness. Example: a Ttl of
                // 120 s with last use 115 s ago exceeds 110 s, so QueryAlive is queued with last
                // use plus 110 s.
                if((now-license.Assigned)>=_licenseOptions.PoolLifespan)
                    _inspectionQueue.Enqueue(license, InspectionActionEnum.QueryData, license.Assigned.Add(_licenseOptions.PoolLifespan)); // destroy license if it's in the pool for too long
                else if((now-license.LastUse.Value).TotalSeconds>(license.Ttl.HasValue ? (license.Ttl.Value.TotalSeconds-10) : 60))
                    _inspectionQueue.Enqueue(license, InspectionActionEnum.QueryAlive, license.LastUse.Value.AddSeconds(license.Ttl.HasValue ? (license.Ttl.Value.TotalSeconds-10) : 60));
            }

            // append offlinePool to queue
            current = _offlinePool.First;
            while(current!=null)
            {
                License license = current.ValueRef;
                if(string.IsNullOrEmpty(license.Data)) // destroyed
                {
                    var next = current.Next;
                    _offlinePool.Remove(current);
                    current=next;
                    continue;
                }
                current = current.Next;
                Owner? owner = _ownerService.LookupOwner(license.OwnerToken);
                // When the owner is gone, offline or orphaned, the license is queried for data
                // with Assigned plus PoolLifespan. When the owner is active again, the license is
                // queried for liveness after half its Ttl, or 60 seconds without one; a Ttl of 120
                // s gives 60 s. A license that was never used and has an active owner is not
                // queued.
                if(owner==null || owner.State==OwnerStateEnum.Offline || owner.State == OwnerStateEnum.Orphaned)
                {
                    _inspectionQueue.Enqueue(license, InspectionActionEnum.QueryData, license.Assigned.Add(_licenseOptions.PoolLifespan));
                }
                else if((license.LastUse.HasValue && (DateTimeOffset.UtcNow-license.LastUse.Value).TotalSeconds>(license.Ttl.HasValue ? (license.Ttl.Value.TotalSeconds/2) : 60)))
                {
                    _inspectionQueue.Enqueue(license, InspectionActionEnum.QueryAlive, license.LastUse.Value.AddSeconds(license.Ttl.HasValue ? (license.Ttl.Value.TotalSeconds/2) : 60));
                }
            }

            // append orphaned to queue
            foreach(License license in _allLicenses.Values.Where(x=>x.State==LicenseStateEnum.Orphaned))
            {
                _inspectionQueue.Enqueue(license, InspectionActionEnum.QueryData, DateTimeOffset.UtcNow);
            }
        }
        _inspectionTimer.Change(_licenseInspectorOptions.InspectionIntervalSeconds * 1000, Timeout.Infinite);
    }

    public void InspectionCompleted(Owner inspector, string licenseToken, string? licenseData, DateTimeOffset? licenseTerm)
    {
        // Applies an inspector's verdict. A given term replaces the expiry, and the queue is told
        // processing is done before the owner check. If the owner is destroyed the license is left
        // as it is. Returned data marks the license used with that data. No data clears its
        // inter-license lock and destroys it, and the next sweep removes it.
        if(_stopped)
            throw new ServiceDisabledException(nameof(License), "Shutdown in process");
        lock(_allLicenses)
        {
            if(_stopped)
                throw new ServiceDisabledException(nameof(License), "Shutdown in process");
            if(!_allLicenses.TryGetValue(licenseToken, out var license))
            {
                throw new UnknownTokenException(_licenseType.ToString(), $"Cannot complete inspection for license token '{licenseToken}' because the license was removed from the repository during the inspection process. The license may have been released or expired by another operation.", licenseToken);
            }

            if(licenseTerm.HasValue)
                license.ExpireTime = licenseTerm.Value;
            _inspectionQueue.ProcessingCompleted(license);
            
            if(_ownerService.LookupOwner(license.OwnerToken)?.State==OwnerStateEnum.Destroyed)
                return;

            if(!string.IsNullOrEmpty(licenseData))
            {
                if(_logger.IsEnabled(_licenseLogLevel))
                    _logger.Log(_licenseLogLevel, "License {LicenseId} is returned alive from inspection by inspector {Owner}", license.Token, inspector.ToString());
                license.Used(licenseData);
                return;
            }

            if(license.InterLicenseLock!=null)
            {
                license.SetInterLicenseLock(null);
            }
            license.Destroyed("inspector", Microsoft.Extensions.Logging.LogLevel.Information);
            if(_logger.IsEnabled(_licenseLogLevel))
                _logger.Log(_licenseLogLevel, "License {LicenseId} destroyed by inspector {Owner}", license.Token, inspector.ToString());
        }
    }

    public Task UseAsync(string licenseToken)
    {
        // Records use of the license, then reports the owner alive outside the lock. Validation
        // failures throw synchronously because the method itself is not async.
        if(_stopped)
            throw new ServiceDisabledException(nameof(License), "Shutdown in process");
        License license;
        lock(_allLicenses)
        {
            if(_stopped)
                throw new ServiceDisabledException(nameof(License), "Shutdown in process");
            if(!_allLicenses.TryGetValue(licenseToken, out license))
                throw new UnknownTokenException(_licenseType.ToString(), $"Cannot confirm usage for license token '{licenseToken}' because the license was not found in the repository. The license may have been released, expired, or revoked before the usage could be recorded.", licenseToken);
            if(license.State == LicenseStateEnum.Destroyed)
                throw new InappropriateLicenseStateException(_licenseType, license.State, licenseToken, $"Cannot confirm usage for license token '{licenseToken}'. The license is in the 'Destroyed' state and cannot be used.");
            license.Used();
        }
        DelayedSave();
        return string.IsNullOrEmpty(license.OwnerToken) ? Task.CompletedTask : _ownerService.AliveAsync(license.OwnerToken);
    }

    public Task UseAsync(string licenseToken, string data)
    {
        // Same as UseAsync(licenseToken) but also stores data. The owner is reported alive only
        // while the license is Issued, so pooled or orphaned licenses do not refresh their last
        // owner.
        if(_stopped)
            throw new ServiceDisabledException(nameof(License), "Shutdown in process");
        License license;
        lock(_allLicenses)
        {
            if(_stopped)
                throw new ServiceDisabledException(nameof(License), "Shutdown in process");
            if(!_allLicenses.TryGetValue(licenseToken, out license))
                throw new UnknownTokenException(_licenseType.ToString(), $"Cannot confirm usage for license token '{licenseToken}' because the license was not found in the repository. The license may have been released, expired, or revoked before the usage could be recorded.", licenseToken);
            if(license.State == LicenseStateEnum.Destroyed)
                throw new InappropriateLicenseStateException(_licenseType, license.State, licenseToken, $"Cannot confirm usage for license token '{licenseToken}'. The license is in the 'Destroyed' state and cannot be used.");
            license.Used(data);
        }
        DelayedSave();
        return !string.IsNullOrEmpty(license.OwnerToken) && license.State == LicenseStateEnum.Issued ? _ownerService.AliveAsync(license.OwnerToken) : Task.CompletedTask;
    }

    public void SetInterLicenseLock(string licenseToken, string lockName)
    {
        // Lock names are compared case-insensitively through ToUpperInvariant but stored as given.
        // Re-requesting a lock already held, for example asking for ALPHA while holding alpha,
        // only records use. If another license holds the name, LicenseLockUsedException carries
        // the holder's token and, when the owner service knows that owner, its process details.
        // Otherwise the previous lock is cleared before the new one is set.
        if(_stopped)
            throw new ServiceDisabledException(nameof(License), "Shutdown in process");
        if(licenseToken==null)
            throw new ArgumentNullException(nameof(licenseToken));
        if(lockName==null)
            throw new ArgumentNullException(nameof(lockName));

        lock(_allLicenses)
        {
            if(_stopped)
                throw new ServiceDisabledException(nameof(License), "Shutdown in process");

            if(!_allLicenses.TryGetValue(licenseToken, out var license))
                throw new UnknownTokenException(_licenseType.ToString(), $"Cannot set inter-license lock for license token '{licenseToken}' because the license was not found in the repository. The license may have been released or expired.", licenseToken);
            
            string? licenseLock = license.InterLicenseLock?.ToUpperInvariant();
            // A destroyed license gives up its lock before the call is rejected, so the name
            // becomes free for other licenses.
            if(license.State == LicenseStateEnum.Destroyed)
            {
                if(licenseLock!=null)
                {
                    license.SetInterLicenseLock(null);
                }
                throw new InappropriateLicenseStateException(_licenseType, license.State, licenseToken, $"Cannot set inter-license lock for license token '{licenseToken}'. The license is in the 'Destroyed' state and cannot be used.");
            }
            license.Used();
            
            string newLockKey = lockName.ToUpperInvariant();
            if(licenseLock==newLockKey)
                return;

            // The search covers all dictionary entries, including pooled, orphaned and
            // not-yet-swept destroyed ones.
            License? lockExited = _allLicenses.Values.FirstOrDefault(x=>x.InterLicenseLock?.ToUpperInvariant()==newLockKey);
            if(lockExited!=null && lockExited.Token!=licenseToken)
            {
                Owner? keeper = _ownerService.LookupOwner(lockExited.OwnerToken);
                if(_logger.IsEnabled(_licenseLogLevel))
                    _logger.Log(_licenseLogLevel, "Cannot set license lock to value {LockName} for license {LicenseToken}. Currently assigned to {Keeper}", lockName, licenseToken, lockExited.ToString());
                license.Used();
                throw new LicenseLockUsedException(lockName, licenseToken, lockExited.Token, keeper?.Machine, keeper?.ProcessId, keeper?.ProcessName, keeper?.OwnerId, keeper?.OwnerType, keeper?.OwnerAlias);
            }

            if(licenseLock!=null)
            {
                license.SetInterLicenseLock(null);
            }
            license.SetInterLicenseLock(lockName);
            license.Used();
        }
    }

    public void ClearInterLicenseLock(string licenseToken)
    {
        // Clearing requires a lock to be held. Calling this on a license without one raises
        // NotOwnedMutexException after use has been recorded.
        if(_stopped)
            throw new ServiceDisabledException(nameof(License), "Shutdown in process");
        if(licenseToken==null)
            throw new ArgumentNullException(nameof(licenseToken));

        lock(_allLicenses)
        {
            if(_stopped)
                throw new ServiceDisabledException(nameof(License), "Shutdown in process");

            if(!_allLicenses.TryGetValue(licenseToken, out var license))
                throw new UnknownTokenException(_licenseType.ToString(), $"Cannot clear inter-license lock for license token '{licenseToken}' because the license was not found in the repository. The operation is redundant as any existing lock has been implicitly cleared when the license was removed. The license may have been released or expired.", licenseToken);
            
            string? licenseLock = license.InterLicenseLock?.ToUpperInvariant();
            // As in SetInterLicenseLock, a destroyed license drops any lock it still holds before
            // the call is rejected.
            if(license.State == LicenseStateEnum.Destroyed)
            {
                if(licenseLock!=null)
                {
                    license.SetInterLicenseLock(null);
                }
                throw new InappropriateLicenseStateException(_licenseType, license.State, licenseToken, $"Cannot clear inter-license lock for license token '{licenseToken}'. The license is in the 'Destroyed' state and cannot be used.");
            }
            license.Used();

            if(licenseLock==null)
                throw new NotOwnedMutexException($"Cannot clear inter-license lock for license token '{licenseToken}'. The lock is not currently held.");

            license.SetInterLicenseLock(null);
        }
    }
}
