/*
 * Routes job requests for each JobTypeEnum value to its own JobQueue, held in an array indexed by
 * the type's byte value and built once in the constructor. Calls made for a client first resolve
 * the owner token through OwnerService, then hand off to the matching queue and wrap synchronous
 * results in completed tasks. When OwnerService raises OwnerRemoved, every queue handles that
 * owner's removal. Store, restore and shutdown hooks from StoredItemsBase are passed on to the
 * queues one after another.
 */
using System.Runtime.CompilerServices;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using MivoNix.Common;
using MivoNix.Common.Exceptions;
using MivoNix.Grpc.Proto;
using MivoNix.Licenses;
using MivoNix.Options;
using MivoNix.Owners;
using EVDEFEN.InstanceConfig;

namespace MivoNix.JobQueues;

public enum JobItemStateEnum
{
    Waiting, // Added to the queue. Waiting for processing.
    Processing, // Task has been picked up.  
    Processed, // Successfully processed by the client
    Abandoned // Owner token has expired
}

public class JobQueueService : StoredItemsBase
{
    /// <summary>
    /// Resolves owner tokens for client calls, and its OwnerRemoved event is subscribed in the
    /// constructor.
    /// </summary>
    private readonly OwnerService _ownerService;
    /// <summary>
    /// Holds one queue per JobTypeEnum value, and slot i holds the queue whose type casts to byte
    /// i.
    /// </summary>
    private readonly JobQueue[] _jobQueues;

    public JobQueueService(OwnerService ownerService,
        ILoggerFactory loggerFactory,
        IOptionsMonitor<JobQueueOptions> optionsMonitor,
        LicenseService licenseService,
        IOptionsMonitor<DiskOptions> diskOptionsMonitor) : base(loggerFactory.CreateLogger<JobQueueService>())
    {
        _ownerService = ownerService;
        _ownerService.OwnerRemoved += OnOwnerRemoved;
        // The array size equals the number of enum values, so each value cast to byte must be
        // below that count; for example, values 0, 1 and 2 give three slots.
        var numbers = Enum.GetValues<JobTypeEnum>();
        _jobQueues = new JobQueue[numbers.Length];
        foreach (var queueNumber in numbers)
        {
            _jobQueues[(byte)queueNumber] = new JobQueue(optionsMonitor, queueNumber, loggerFactory.CreateLogger($"JobQueue_{queueNumber}"),
                licenseService, diskOptionsMonitor);
        }
    }

    /// <summary>
    /// Passes the same owner to every queue in array order, then reports completion at once.
    /// </summary>
    private Task OnOwnerRemoved(Owner owner)
    {
        foreach (var jobQueue in _jobQueues)
        {
           jobQueue.ProcessOwnerRemove(owner); 
        }
        return Task.CompletedTask;
    }

    /// <summary>
    /// There is no range check, so a JobTypeEnum value with no slot makes the array access throw
    /// IndexOutOfRangeException.
    /// </summary>
    private JobQueue GetJobQueue(JobTypeEnum jobType) => _jobQueues[(byte)jobType];

    #region Job Methods

    public Task<int> GetMaxQueueLengthAsync(JobTypeEnum jobType)
    {
        // Refuses work once the service is marked stopped, before any queue is looked up.
        if(_stopped) throw new ServiceDisabledException("JobQueue", "Shutdown in process");
        var jobQueue = GetJobQueue(jobType);
        return Task.FromResult(jobQueue.GetMaxQueueLength());
    }

    public Task<string> AddJobAsync(JobTypeEnum jobType, string jobId,
        JobPriorityEnum priority, 
        DateTimeOffset executionTime,
        TimeSpan maximumProcessingTime,
        LicenseTypeEnum requiredLicenseType)
    {
        if(_stopped) throw new ServiceDisabledException("JobQueue", "Shutdown in process");
        var jobQueue = GetJobQueue(jobType);
        return Task.FromResult(jobQueue.AddJob(jobId, priority, executionTime, maximumProcessingTime, requiredLicenseType));
    }
    
    public Task<JobItem> WaitJobAsync(string ownerToken, JobTypeEnum jobType, int waitTimeoutMilliseconds, CancellationToken ct)
    {
        if(_stopped) throw new ServiceDisabledException("JobQueue", "Shutdown in process");
        var owner = _ownerService.GetOwner(ownerToken);
        var jobQueue = GetJobQueue(jobType);

        // Unlike the other job methods, the queue's task is returned without wrapping, so
        // completion depends on the queue's wait with the given timeout and cancellation token.
        return jobQueue.WaitJobAsync(owner, waitTimeoutMilliseconds, ct);
    }

    public Task<JobItem> ReserveJobAsync(string ownerToken, 
        JobTypeEnum jobType,
        string jobId, TimeSpan maximumProcessingTime)
    {
        if(_stopped) throw new ServiceDisabledException("JobQueue", "Shutdown in process");
        var owner = _ownerService.GetOwner(ownerToken);
        var jobQueue = GetJobQueue(jobType);

        // The queue decides whether this owner gets the job, and its result is wrapped in a
        // finished task.
        var jobRes = jobQueue.ReserveJob(owner, jobId, maximumProcessingTime);
        return Task.FromResult(jobRes);
    }

    public Task<bool> CompleteJobAsync(string ownerToken, JobTypeEnum jobType,string jobId)
    {
        if(_stopped) throw new ServiceDisabledException("JobQueue", "Shutdown in process");
        var owner = _ownerService.GetOwner(ownerToken);
        var jobQueue = GetJobQueue(jobType);

        var res = jobQueue.JobCompleted(owner, jobId);
        return Task.FromResult(res);
    }

    public Task<bool> RefuseToProcessJobAsync(string ownerToken,
        JobTypeEnum jobType, string jobId)
    {
        if(_stopped) throw new ServiceDisabledException("JobQueue", "Shutdown in process");
        var owner = _ownerService.GetOwner(ownerToken);
        var jobQueue = GetJobQueue(jobType);

        return Task.FromResult(jobQueue.RefuseToProcess(owner, jobId));
    }

    /// <summary>
    /// Check if this job is still in progress. 
    /// </summary>
    /// <param name="jobType"></param>
    /// <param name="jobId"></param>
    /// <returns></returns>
    public Task<bool> IsProcessingAsync(JobTypeEnum jobType, string jobId)
    {
        if(_stopped) throw new ServiceDisabledException("JobQueue", "Shutdown in process");
        var jobQueue = GetJobQueue(jobType);
        return Task.FromResult(jobQueue.IsProcessing(jobId));
    }

    /// <summary>
    /// Gather queues data
    /// </summary>
    public Task<QueuesStats> GetQueuesDataAsync()
    {
        if(_stopped) throw new ServiceDisabledException("JobQueue", "Shutdown in process");

        QueuesStats queuesStats = new QueuesStats();
        var numbers = Enum.GetValues<JobTypeEnum>();
        // Stats are appended in enum value order, one entry per job type.
        foreach (var queueNumber in numbers)
        {
            var jobQueue = GetJobQueue(queueNumber);
            queuesStats.QData.Add(jobQueue.GetQueuesStatData());
        }

        return Task.FromResult(queuesStats);
    }

    #endregion

    /// <summary>
    /// Store state
    /// </summary>
    protected override void OnStore()
    {
        foreach (var queue in _jobQueues) queue.Store();
    }

    protected override async Task OnStoreAsync()
    {
        foreach (var jobQueue in _jobQueues)
        {
            // Queues are awaited one by one, so they never store at the same time, and
            // ConfigureAwait(false) avoids resuming on the captured context.
            await jobQueue.StoreAsync().ConfigureAwait(false);
        }
    }

    protected override async Task OnRestoreAsync()
    {
        foreach (var jobQueue in _jobQueues)
        {
            await jobQueue.RestoreAsync().ConfigureAwait(false);
        }
    }
    
    protected internal override async Task OnShutdownAsync()
    {
        foreach (var jobQueue in _jobQueues)
        {
            // Queues shut down one after another, and an exception from one queue ends the loop
            // before later queues are reached.
            await jobQueue.ShutdownAsync().ConfigureAwait(false);
        }
    }

    /// <summary>
    /// Unlike the public methods, this internal accessor does not check for shutdown, and it
    /// returns the queue's processing items as given.
    /// </summary>
    internal JobItem[] GetProcessingItems(JobTypeEnum jobType)
    {
        var jobQueue = GetJobQueue(jobType);
        var procItems = jobQueue.GetProcessingItems();
        return procItems;
    }
}
