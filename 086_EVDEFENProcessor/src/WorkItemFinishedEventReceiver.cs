using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Processor;

/// <summary>
/// Takes the <see cref="WorkItemFinishedEvent"/>s of the message bus into a queue of this process, for the analysis
/// data worker: it receives while the worker dequeues, and stops receiving when paused or shut down.
/// </summary>
public static class WorkItemFinishedEventReceiver
{
    /// <summary>One finished work item as the event named it.</summary>
    public readonly record struct WorkItemFinishedStatusChange(string WorkItemType, string WorkItemId, long? HistorySessionId,
        string[] CreatedObjectsIds, DateTimeOffset Raised);

    private static readonly ConcurrentQueue<WorkItemFinishedStatusChange> Items = new();
    private static readonly SemaphoreSlim ItemArrived = new(0);
    private static readonly object Lock = new();
    private static WorkItemFinishedEvent _receiver;

    /// <summary>The next received item, or null when none is waiting; starts receiving when it is not.</summary>
    public static Task<WorkItemFinishedStatusChange?> DequeuedItemAsync(CancellationToken ct)
    {
        ct.ThrowIfCancellationRequested();
        lock (Lock)
        {
            if (_receiver == null)
            {
                _receiver = new WorkItemFinishedEvent();
                _receiver.EventRaised += (_, data) =>
                {
                    Items.Enqueue(new(data.WorkItemType, data.WorkItemId, data.HistorySessionId, data.CreatedObjectsIds, data.RaiseTime));
                    ItemArrived.Release();
                };
                _receiver.StartReceive(ct);
            }
        }
        return Task.FromResult(Items.TryDequeue(out var item) ? item : (WorkItemFinishedStatusChange?)null);
    }

    /// <summary>Waits until an item arrives or the time passes.</summary>
    public static Task WaitForItemAsync(int millisecondsTimeout, CancellationToken ct) =>
        Items.IsEmpty ? ItemArrived.WaitAsync(millisecondsTimeout, ct) : Task.CompletedTask;

    /// <summary>Stops receiving: the events go to the receivers still bound.</summary>
    public static void PauseConsuming()
    {
        lock (Lock)
        {
            _receiver?.Dispose();
            _receiver = null;
        }
    }

    /// <summary>Stops receiving and drops what was not taken.</summary>
    public static Task ShutdownAsync()
    {
        PauseConsuming();
        Items.Clear();
        return Task.CompletedTask;
    }
}
