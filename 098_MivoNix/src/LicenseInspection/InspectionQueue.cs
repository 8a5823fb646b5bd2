using Microsoft.Extensions.Logging;
using MivoNix.Common;
using MivoNix.Common.Exceptions;
using MivoNix.Licenses;
using MivoNix.Owners;

namespace MivoNix.LicenseInspection;

/// <summary>
/// Licenses of one LicenseStorage waiting to be inspected, and the inspectors waiting for them.
/// A license is queued at most once (keyed by token) with the time it becomes due; due licenses
/// go to waiting inspectors in arrival order, earliest due first. A license stays "processing"
/// until its inspector reports back (ProcessingCompleted) or MaxInspectionSeconds pass, after
/// which it is queued again for another inspector.
/// </summary>
internal sealed class InspectionQueue
{
    private sealed class Entry
    {
        public Entry(License license, InspectionActionEnum action, DateTimeOffset due)
        {
            License = license;
            Action = action;
            Due = due;
        }

        public License License { get; set; }
        public InspectionActionEnum Action { get; set; }
        public DateTimeOffset Due { get; set; }
        public Owner? Inspector { get; set; }
        public DateTimeOffset Started { get; set; }
    }

    private readonly LicenseStorage _storage;
    private readonly ILogger _logger;
    private readonly object _lock = new();
    private readonly Dictionary<string, Entry> _queued = new();
    private readonly Dictionary<string, Entry> _processing = new();
    private readonly LinkedList<TaskNode<InspectedLicense>> _waiters = new();
    private int _inspectionCounter;
    private bool _stopped;

    public InspectionQueue(LicenseStorage storage, ILogger logger)
    {
        _storage = storage;
        _logger = logger;
    }

    /// <summary>Licenses queued or under inspection.</summary>
    public int TotalCount
    {
        get { lock (_lock) return _queued.Count + _processing.Count; }
    }

    /// <summary>Licenses handed to an inspector and not reported back yet.</summary>
    public int ProcessingCount
    {
        get { lock (_lock) return _processing.Count; }
    }

    /// <summary>Licenses handed out for inspection since start.</summary>
    public int InspectionCounter => Volatile.Read(ref _inspectionCounter);

    /// <summary>
    /// Queues a license for inspection from <paramref name="due"/> on. A license already under
    /// inspection is left alone; one already queued keeps the earlier due time, and QueryData
    /// outranks QueryAlive.
    /// </summary>
    public void Enqueue(License license, InspectionActionEnum action, DateTimeOffset due)
    {
        lock (_lock)
        {
            if (_stopped)
                return;
            if (_processing.ContainsKey(license.Token))
                return;
            if (_queued.TryGetValue(license.Token, out var entry))
            {
                entry.License = license;
                if (action == InspectionActionEnum.QueryData)
                    entry.Action = InspectionActionEnum.QueryData;
                if (due < entry.Due)
                    entry.Due = due;
            }
            else
            {
                _queued.Add(license.Token, new Entry(license, action, due));
            }

            Dispatch();
        }
    }

    /// <summary>
    /// Gives the inspector the next due license, waiting for one up to the timeout (-1 = no limit,
    /// 0 = no wait).
    /// </summary>
    public Task<InspectedLicense> WaitAsync(Owner inspector, int waitTimeoutMilliseconds, CancellationToken ct)
    {
        if (waitTimeoutMilliseconds < -1)
            waitTimeoutMilliseconds = -1;
        ct.ThrowIfCancellationRequested();

        TaskNode<InspectedLicense> node;
        lock (_lock)
        {
            if (_stopped)
                throw new ServiceDisabledException(nameof(License), "Shutdown in process");
            ReclaimOverdue();
            // Inspectors already waiting are served first.
            if (_waiters.Count == 0 && TakeDue() is { } entry)
                return Task.FromResult(StartInspection(entry, inspector));
            if (waitTimeoutMilliseconds == 0)
                throw new TimeoutException("No license is due for inspection and the timeout was set to zero (no wait).");
            node = new TaskNode<InspectedLicense>(inspector);
            _waiters.AddLast(node);
        }

        return WaitResultOrCancellation(node, waitTimeoutMilliseconds, ct);
    }

    private async Task<InspectedLicense> WaitResultOrCancellation(TaskNode<InspectedLicense> node, int waitTimeoutMilliseconds, CancellationToken ct)
    {
        try
        {
            await node.Task.WaitAsync(TimeSpan.FromMilliseconds(waitTimeoutMilliseconds), ct).ConfigureAwait(false);
        }
        catch (TimeoutException)
        {
        }
        catch (OperationCanceledException)
        {
        }

        if (node.Task.IsCompletedSuccessfully)
            return node.Task.Result;
        await Task.Yield();
        lock (_lock)
        {
            // Still waiting: nothing was handed out, so the wait failed.
            if (_waiters.Remove(node))
            {
                node.Cancel();
                ct.ThrowIfCancellationRequested();
                throw new TimeoutException("No license became due for inspection before the timeout.");
            }
        }

        ct.ThrowIfCancellationRequested();
        return await node.Task.ConfigureAwait(false);
    }

    /// <summary>
    /// The inspector has reported back on the license.
    /// </summary>
    public void ProcessingCompleted(License license)
    {
        lock (_lock)
        {
            _processing.Remove(license.Token);
            _queued.Remove(license.Token);
        }
    }

    /// <summary>
    /// The owner is gone: its waits are cancelled and the licenses it was inspecting are queued
    /// again for other inspectors.
    /// </summary>
    public void ReleaseLicenses(Owner owner)
    {
        lock (_lock)
        {
            var node = _waiters.First;
            while (node != null)
            {
                var next = node.Next;
                if (node.Value.Owner.Token == owner.Token)
                {
                    _waiters.Remove(node);
                    node.Value.Cancel();
                }
                node = next;
            }

            foreach (var entry in _processing.Values.Where(x => x.Inspector?.Token == owner.Token).ToArray())
                Requeue(entry);

            Dispatch();
        }
    }

    public void Shutdown()
    {
        lock (_lock)
        {
            _stopped = true;
            foreach (var waiter in _waiters)
                waiter.Cancel();
            _waiters.Clear();
            _queued.Clear();
            _processing.Clear();
        }
    }

    /// <summary>
    /// Must be called under _lock: hands due licenses to waiting inspectors.
    /// </summary>
    private void Dispatch()
    {
        ReclaimOverdue();
        while (_waiters.First is { } first)
        {
            var entry = TakeDue();
            if (entry == null)
                return;
            _waiters.RemoveFirst();
            var inspected = StartInspection(entry, first.Value.Owner);
            if (!first.Value.SetResult(inspected))
            {
                // The inspector gave up meanwhile: the license waits for the next one.
                Requeue(entry);
                Interlocked.Decrement(ref _inspectionCounter);
            }
        }
    }

    /// <summary>
    /// Must be called under _lock: removes and returns the earliest due entry, dropping destroyed
    /// licenses on the way.
    /// </summary>
    private Entry? TakeDue()
    {
        var now = DateTimeOffset.UtcNow;
        Entry? found = null;
        foreach (var entry in _queued.Values.ToArray())
        {
            if (entry.License.State == LicenseStateEnum.Destroyed)
            {
                _queued.Remove(entry.License.Token);
                continue;
            }
            if (entry.Due <= now && (found == null || entry.Due < found.Due))
                found = entry;
        }

        if (found != null)
            _queued.Remove(found.License.Token);
        return found;
    }

    private InspectedLicense StartInspection(Entry entry, Owner inspector)
    {
        entry.Inspector = inspector;
        entry.Started = DateTimeOffset.UtcNow;
        _processing[entry.License.Token] = entry;
        Interlocked.Increment(ref _inspectionCounter);
        if (_logger.IsEnabled(LogLevel.Debug))
            _logger.LogDebug("License {LicenseToken} handed for {Action} to inspector {Owner}", entry.License.Token, entry.Action, inspector.ToString());
        return new InspectedLicense(entry.License, entry.Action);
    }

    private void Requeue(Entry entry)
    {
        _processing.Remove(entry.License.Token);
        entry.Inspector = null;
        entry.Due = DateTimeOffset.UtcNow;
        _queued[entry.License.Token] = entry;
    }

    /// <summary>
    /// Must be called under _lock: licenses whose inspector did not report back within
    /// MaxInspectionSeconds (at least 1 second) are queued again.
    /// </summary>
    private void ReclaimOverdue()
    {
        if (_processing.Count == 0)
            return;
        var maxSeconds = Math.Max(1, _storage.GetLicenseInspectorOptions().MaxInspectionSeconds);
        var limit = DateTimeOffset.UtcNow.AddSeconds(-maxSeconds);
        foreach (var entry in _processing.Values.Where(x => x.Started < limit).ToArray())
        {
            _logger.LogWarning("Inspection of license {LicenseToken} by {Owner} exceeded {MaxInspectionSeconds} s; queued again",
                entry.License.Token, entry.Inspector?.ToString(), maxSeconds);
            Requeue(entry);
        }
    }
}
