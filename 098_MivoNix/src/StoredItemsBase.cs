/*
 * Base for in-memory stores persisted through subclass hooks. DelayedSave merges bursts of save
 * requests into one save after SaveDelayMilliseconds. Dispose cancels a pending delay and saves at
 * once if the delay was cut short. ShutdownAsync sets _stopped, runs the subclass shutdown, then
 * stores.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace MivoNix;

public abstract class StoredItemsBase : IAsyncDisposable, IDisposable
{
    private readonly CancellationTokenSource _disposeCancellation = new ();
    protected readonly ILogger _logger;
    /// <summary>
    /// This flag is cleared before each delayed save; a value above zero after that save schedules
    /// another round.
    /// </summary>
    private int _hasRequest;
    private readonly object _delayedSaveTaskLock = new();
    protected bool _disposed;
    private Task _delayedSaveTask;
    protected volatile bool _stopped;
    /// <summary>
    /// The default delay is 500 ms, and subclasses may change it.
    /// </summary>
    protected int SaveDelayMilliseconds = 500;
    protected StoredItemsBase(ILogger logger)
    {
        _logger = logger;
    }

    protected abstract void OnStore();
    protected abstract Task OnStoreAsync();
    protected abstract Task OnRestoreAsync();
    protected internal abstract Task OnShutdownAsync();

    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            // The token cancels both the Task.Delay and its continuation.
            _disposeCancellation.Cancel();
            var pending = _delayedSaveTask;
            if (pending?.IsCompleted == false)
            {
                try
                {
                    pending.Wait();
                }
                catch (AggregateException)
                {
                }

                // A canceled task means the save never ran, so the data is stored synchronously
                // here. Store still works because _disposed is set only after Dispose(true)
                // returns.
                if (pending.IsCanceled)
                    Store();
            }
            _delayedSaveTask?.Dispose();
            _disposeCancellation.Dispose();
        }
    }

    public void Dispose()
    {
        if (_disposed) return;
        Dispose(true);
        _disposed = true;
        GC.SuppressFinalize(this);
    }

    protected virtual async ValueTask DisposeAsync(bool disposing)
    {
        if (disposing)
        {
            _disposeCancellation.Cancel();
            var pending = _delayedSaveTask;
            if (pending?.IsCompleted == false)
            {
                try
                {
                    // Awaiting a canceled task throws OperationCanceledException, which is caught
                    // so the save below can run.
                    await pending.ConfigureAwait(false);
                }
                catch (OperationCanceledException)
                {
                }

                if (pending.IsCanceled)
                    await StoreAsync().ConfigureAwait(false);
            }
            _delayedSaveTask?.Dispose();
            _disposeCancellation.Dispose();
        }
    }

    public async ValueTask DisposeAsync()
    {
        if (_disposed) return;
        await DisposeAsync(true).ConfigureAwait(false);
        _disposed = true;
        GC.SuppressFinalize(this);
    }
    
    internal void Store()
    {
        if (_disposed)
            return;

        OnStore();
    }

    internal async Task StoreAsync()
    {
        if (_disposed)
            return;

        await OnStoreAsync().ConfigureAwait(false);
    }
    
    internal async Task RestoreAsync()
    {
        if (_disposed)
            return;

        await OnRestoreAsync().ConfigureAwait(false);
    }

    protected void DelayedSave()
    {
        if (_disposed)
            return;

        lock (_delayedSaveTaskLock)
        {
            // Only one delayed save is pending at a time. For example, three calls within 500 ms
            // produce a single save.
            if (_delayedSaveTask == null || _delayedSaveTask.IsCompleted)
            {
                _delayedSaveTask?.Dispose();
                _delayedSaveTask =
                    Task.Delay(SaveDelayMilliseconds, _disposeCancellation.Token).ContinueWith(DoDelaySave, _disposeCancellation.Token);
            }
        }
    }

    private async Task DoDelaySave(Task obj)
    {
        // The flag is cleared before saving, so a request marked during the save triggers another
        // delayed round.
        Interlocked.Exchange(ref _hasRequest, 0);
        await StoreAsync().ConfigureAwait(false);
        if (_hasRequest > 0 && !_disposed)
        {
            //Пока сохранялись, окончательно решили сохранить
            lock (_delayedSaveTaskLock)
            {
                _delayedSaveTask =
                    Task.Delay(SaveDelayMilliseconds, _disposeCancellation.Token).ContinueWith(DoDelaySave, _disposeCancellation.Token);
            }
        }
    }

    public async Task ShutdownAsync()
    {
        _logger.LogDebug("Shutdown");
        // _stopped is set before the subclass hook runs so the subclass can see shutdown in
        // progress; the final StoreAsync then persists the last state.
        _stopped = true;
        await OnShutdownAsync().ConfigureAwait(false);
        await StoreAsync().ConfigureAwait(false);
    }
}
