/*
 * Unbounded thread-safe queue between request threads and the background logger. A semaphore
 * counts the waiting rows, so a reader sleeps until something is enqueued.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Concurrent;
using System.Threading;

namespace EVDEFEN.API.Internal.Logging
{
    /// <summary>
    /// Фоновая очередь записей для внесения в базу данных
    /// </summary>
    public class BackgroundApiLogQueue : IBackgroundApiLogQueue
    {
        private readonly ConcurrentQueue<ApiCallLog> _queue;
        private readonly SemaphoreSlim _signal;

        public BackgroundApiLogQueue()
        {
            _queue = new ConcurrentQueue<ApiCallLog>();
            _signal = new SemaphoreSlim(0);
        }

        public void Enqueue(ApiCallLog item)
        {
            // Null rows are refused so the semaphore count always matches a real item.
            if (item == null)
                throw new ArgumentNullException(nameof(item));

            _queue.Enqueue(item);
            _signal.Release();
        }

        /// <summary>
        /// Returns null instead of throwing when the wait is cancelled.
        /// </summary>
        public async Task<ApiCallLog> DequeueAsync(CancellationToken ct)
        {
            try
            {
                await _signal.WaitAsync(ct).ConfigureAwait(false);
                return _queue.TryDequeue(out var workItem) ? workItem : null;
            }
            catch (OperationCanceledException)
            {
            }

            return null;
        }

        public bool IsEmpty => _queue.IsEmpty;
    }
}
