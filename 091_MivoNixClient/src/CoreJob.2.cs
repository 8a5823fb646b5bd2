/*
 * Represents one job handed out by CoreJobQueue, carrying its type, ID, license and execution
 * time. Completing or refusing passes the job to the queue and then marks it completed; the async
 * forms set IsCompleted only if the queue call ran to completion, otherwise awaiting them ends in
 * a cancellation. Disposing settles a job that is still open, completing it when AutoComplete is
 * set and refusing it otherwise, then tells the queue the job is disposed. A flag makes repeated
 * disposal a no-op.
 */
using Grpc.Net.Client;
using MivoNix.Common;

namespace MivoNix.Client;

public class CoreJob : IAsyncDisposable, IDisposable
{
    private readonly CoreJobQueue _jobQueue;
    private bool _disposed;


    public JobTypeEnum JobType { get; }
    public string JobId { get; }
    public bool IsCompleted { get; private set; }
    public CoreLicense License { get; private set; }
    public bool AutoComplete { get; set; }
    public DateTime ExecTime { get; }

    internal CoreJob(CoreJobQueue jobQueue, JobTypeEnum jobType, string jobId, CoreLicense license, bool autoComplete,
        DateTime execTime)
    {
        _jobQueue = jobQueue;
        JobType = jobType;
        JobId = jobId;
        License = license;
        IsCompleted = false;
        AutoComplete = autoComplete;
        ExecTime = execTime;
    }

    public void Completed(CancellationToken ct = default)
    {
        _jobQueue.CompleteJob(this, ct);
        // Set only after the queue call returns, so an exception from CompleteJob leaves the job
        // open for disposal to settle.
        IsCompleted = true;
    }
    
    public void RefuseToProcess(CancellationToken ct = default)
    {
        _jobQueue.RefuseToProcessJob(this, ct);
        IsCompleted = true;
    }
    
    public Task CompletedAsync(CancellationToken ct = default)
    {
        return _jobQueue.CompleteJobAsync(this, ct).ContinueWith((_) => IsCompleted = true, TaskContinuationOptions.OnlyOnRanToCompletion);
    }

    public Task RefuseToProcessAsync(CancellationToken ct = default)
    {
        return _jobQueue.RefuseToProcessJobAsync(this, ct).ContinueWith((_) => IsCompleted = true, TaskContinuationOptions.OnlyOnRanToCompletion);
    }
    
    public async ValueTask DisposeAsync()
    {
        if (_disposed) return;
        if (!IsCompleted)
        {
            if (AutoComplete)
                await CompletedAsync().ConfigureAwait(false);
            else
                await RefuseToProcessAsync().ConfigureAwait(false);
        }

        _jobQueue.CoreJobDisposed(this);
        _disposed = true;
    }

    public void Dispose()
    {
        if (_disposed) return;
        if (!IsCompleted)
        {
            if (AutoComplete)
                Completed();
            else
                RefuseToProcess();
        }

        _jobQueue.CoreJobDisposed(this);
        _disposed = true;
    }
}
