/*
 * Represents one job handed out by CoreJobQueue and reports its outcome back to that queue. The
 * caller either completes or refuses the job, synchronously or asynchronously, and IsCompleted
 * becomes true once the queue call succeeds. Disposing an unsettled job completes or refuses it
 * depending on AutoComplete, then tells the queue through CoreJobDisposed; _disposed makes later
 * disposals return at once.
 */
using Grpc.Core;
using Grpc.Net.Client;

using System;
using System.Buffers;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;

using MivoNix.Common;
using EVDEFEN.InstanceConfig;

namespace MivoNix.Client
{
    public class CoreJob : IDisposable, IAsyncDisposable
    {
        private readonly CoreJobQueue _jobQueue;
        private bool _disposed;

        public JobTypeEnum JobType { get; }
        public string JobId { get; }
        public bool IsCompleted { get; private set; }
        public CoreLicense? License { get; private set; }
        /// <summary>
        /// Chooses what disposal does with an unsettled job: complete it when true, refuse it when
        /// false.
        /// </summary>
        public bool AutoComplete { get; set; }
        public DateTime ExecTime { get; }

        internal CoreJob(CoreJobQueue jobQueue, JobTypeEnum jobType, string jobId, CoreLicense? license, bool autoComplete, DateTime execTime)
        {
            this._jobQueue = jobQueue;
            JobType = jobType;
            JobId = jobId;
            License = license;
            IsCompleted = false;
            this.AutoComplete = autoComplete;
            this.ExecTime = execTime;
        }

        public void Completed(CancellationToken ct = default)
        {
            _jobQueue.CompleteJob(this, ct);
            // Set only after the queue call returns, so a throwing call leaves the job unsettled.
            IsCompleted = true;
        }

        public void RefuseToProcess(CancellationToken ct = default, string? refuseReason = null)
        {
            _jobQueue.RefuseToProcessJob(this, ct, refuseReason);
            IsCompleted = true;
        }


        public Task CompletedAsync(CancellationToken ct = default)
        {
            // OnlyOnRanToCompletion means a faulted or cancelled queue call cancels the returned
            // task instead of setting IsCompleted, so the caller sees an
            // OperationCanceledException rather than the original error.
            return _jobQueue.CompleteJobAsync(this, ct).ContinueWith(_ => (IsCompleted = true), TaskContinuationOptions.OnlyOnRanToCompletion);
        }

        public Task RefuseToProcessAsync(CancellationToken ct = default, string? refuseReason = null)
        {
            return _jobQueue.RefuseToProcessJobAsync(this, ct, refuseReason).ContinueWith(_ => (IsCompleted = true), TaskContinuationOptions.OnlyOnRanToCompletion);
        }

        public async ValueTask DisposeAsync()
        {
            if (_disposed) return;
            if (!IsCompleted)
            {
                try
                {
                    if (AutoComplete) await CompletedAsync().ConfigureAwait(false);
                    else await RefuseToProcessAsync(default, "CoreJob.DisposeAsync").ConfigureAwait(false);
                }
                catch (OperationCanceledException)
                {

                }
            }
            _jobQueue.CoreJobDisposed(this);
            _disposed = true;
        }

        public void Dispose()
        {
            if (_disposed) return;
            if (!IsCompleted)
            {
                // Unlike DisposeAsync, an exception here propagates and CoreJobDisposed is not
                // reached.
                if (AutoComplete) Completed();
                else RefuseToProcess(default, "CoreJob.Dispose");
            }
            _jobQueue.CoreJobDisposed(this);
            _disposed = true;
        }
    }
}
