/*
 * Provides a mutual-exclusion lock over a one-slot semaphore that the same logical call flow can
 * enter again without blocking itself. Each flow gets a numeric key held in an AsyncLocal. A
 * per-key counter tracks nesting depth: the first entry takes the semaphore and sets the count to
 * 1, and nested entries only increment it. Each acquisition returns a Releaser whose Dispose
 * decrements the count, and the semaphore is freed only at zero, so every Wait or WaitAsync needs
 * exactly one Dispose.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;

namespace BelbeRix
{
    public class AsyncRecursiveLock
    {
        /// <summary>
        /// Flow key for the current async context; 0 means none has been assigned yet, because keys
        /// from Interlocked.Increment on _keys start at 1.
        /// </summary>
        private static readonly AsyncLocal<long> _contextKey = new AsyncLocal<long>();
        private static long _keys;

        private readonly SemaphoreSlim _semaphore = new SemaphoreSlim(1, 1);
        private readonly ConcurrentDictionary<long, int> _recursionCounts = new ConcurrentDictionary<long, int>();


        public long EnsureLockKeyCreated()
        {
            var key = _contextKey.Value;

            if (key != 0)
                return key;

            key = Interlocked.Increment(ref _keys);

            _contextKey.Value = key;

            return key;
        }

        /// <summary>
        /// This method is not async so that the key EnsureLockKeyCreated stores in the AsyncLocal
        /// stays in the caller's context. Inside an async method that assignment would be undone on
        /// return, giving each call a fresh key and preventing reentry.
        /// </summary>
        public Task<IDisposable> WaitAsync(CancellationToken ct, int millisecondsTimeout = -1)
        {
            var key = EnsureLockKeyCreated();
            return WaitAsyncCore(key, ct, millisecondsTimeout);
        }

        private async Task<IDisposable> WaitAsyncCore(long key, CancellationToken ct, int millisecondsTimeout)
        {

            // Reentry by the same flow bumps the depth and skips the semaphore, which this flow
            // already holds.
            if (_recursionCounts.TryGetValue(key, out var count) && count > 0)
            {
                _recursionCounts[key] = count + 1;
                return new Releaser(this, key);
            }

            if (!await _semaphore.WaitAsync(millisecondsTimeout, ct).ConfigureAwait(false))
                throw new TimeoutException();

            try
            {
                _recursionCounts[key] = 1;
                return new Releaser(this, key);
            }
            catch
            {
                _semaphore.Release();
                throw;
            }
        }

        public IDisposable Wait(CancellationToken ct = default, int millisecondsTimeout = -1)
        {
            var key = EnsureLockKeyCreated();

            if (_recursionCounts.TryGetValue(key, out var count) && count > 0)
            {
                _recursionCounts[key] = count + 1;
                return new Releaser(this, key);
            }

            if (!_semaphore.Wait(millisecondsTimeout, ct))
                throw new TimeoutException();

            try
            {
                _recursionCounts[key] = 1;
                return new Releaser(this, key);
            }
            catch
            {
                _semaphore.Release();
                throw;
            }
        }

        private void Release(long key)
        {
            if (!_recursionCounts.TryGetValue(key, out var count))
                throw new InvalidOperationException("Lock release key mismatch");

            count -= 1;
            if (count < 0)
                throw new InvalidOperationException("Lock release count mismatch");

            // Example: two nested entries give a count of 2. The first Dispose stores 1; the
            // second reaches 0, removes the key and frees the semaphore for other flows.
            if (count == 0)
            {
                _recursionCounts.TryRemove(key, out var _);
                _semaphore.Release();
            }
            else
            {
                _recursionCounts[key] = count;
            }
        }

        private readonly struct Releaser : IDisposable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private readonly AsyncRecursiveLock _asyncLock;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private readonly long _key;

            public Releaser(AsyncRecursiveLock asyncLock, long key)
            {
                _asyncLock = asyncLock;
                _key = key;
            }

            public void Dispose()
            {
                _asyncLock.Release(_key);
            }
        }
    }
}
