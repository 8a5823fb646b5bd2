/*
 * Wraps the gRPC Jobs service for a client that is already registered, so it can wait for jobs,
 * reserve them, add them, query them, and complete or refuse them. Every call first checks that
 * the owning CoreClient still has a client token, then sends that token and the client's metadata
 * with the request. A reply carrying an error is turned into an exception by
 * CoreConnection.ProcessResultError, and a transport RpcException is logged at debug level and
 * rewrapped. Jobs obtained through GetJobAsync are tracked in a locked list, and disposing the
 * queue disposes each of them before it notifies the CoreClient.
 */
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using Microsoft.Extensions.Logging;
using MivoNix.Client.Exceptions;
using MivoNix.Common;
using MivoNix.Grpc.Proto;
using static MivoNix.Grpc.Proto.Jobs;
using Timestamp = Google.Protobuf.WellKnownTypes.Timestamp;

namespace MivoNix.Client;

/// <summary>
/// Represents a queue for processing jobs.
/// </summary>
public sealed class CoreJobQueue : IAsyncDisposable, IDisposable
{
    /// <summary>
    /// Supplies the channel, the logger factory and the translation of error replies into
    /// exceptions.
    /// </summary>
    private readonly CoreConnection _coreConnection;
    /// <summary>
    /// Holds the token, metadata, disconnect state and license registry that every call here reads.
    /// </summary>
    private readonly CoreClient _coreClient;
    private readonly JobsClient _jobsClient;
    private readonly ILogger _logger;
    /// <summary>
    /// Jobs handed out by GetJobAsync that have not yet been disposed. Every read or change happens
    /// under a lock on the list itself, because CoreJob disposal can call back on other threads.
    /// </summary>
    private readonly List<CoreJob> _coreJobs = new();
    /// <summary>
    /// Set only when a Dispose pass ends, so a second Dispose or DisposeAsync call does nothing. No
    /// other method checks it.
    /// </summary>
    private bool _disposed;

    internal CoreJobQueue(CoreClient coreClient)
    {
        // Registration is checked only here at construction. Every method checks the token again,
        // because the client can be disconnected later.
        if (coreClient.ClientToken == null)
            throw new ArgumentException("CoreClient should be already registered.", nameof(coreClient));
        _coreConnection = coreClient.CoreConnection;
        _coreClient = coreClient;
        // The null-forgiving operator means construction throws if the connection has no logger
        // factory.
        _logger = _coreConnection.LoggerFactory!.CreateLogger(GetType());
        _jobsClient = new JobsClient(_coreConnection.GetChannel());
    }

    /// <summary>
    /// Attempts to retrieve a job reserved for the current client.
    /// </summary>
    /// <param name="jobType">The type of the job to retrieve.</param>
    /// <param name="waitTimeoutMilliseconds">The maximum amount of time to wait for a job to become available, in milliseconds.</param>
    /// <param name="ct">A cancellation token that can be used to cancel the operation.</param>
    /// <returns>The retrieved CoreJob instance.</returns>
    public async Task<CoreJob> GetJobAsync(JobTypeEnum jobType, int waitTimeoutMilliseconds = -1,
        CancellationToken ct = default, bool jobAutoComplete = true)
    {
        try
        {
            // When the client has lost its token, the exception carries the recorded disconnect
            // cause if there is one. The same guard opens every RPC method below.
            if (_coreClient.ClientToken == null)
            {
                if (_coreClient.DisconnectException != null)
                    throw new NotRegisteredException(_coreClient.DisconnectException);
                throw new NotRegisteredException();
            }

            // A deadline is set only for a positive timeout. For example, 5000 gives a deadline 5
            // s from now, while the default -1, or 0, gives no deadline, so the wait lasts until a
            // job arrives or ct is cancelled.
            var result = await _jobsClient.WaitJob2Async(new WaitJobRequest
                {
                    JobType = jobType,
                    OwnerToken = _coreClient.ClientToken
                }, _coreClient.GetMetadata(),
                waitTimeoutMilliseconds > 0 ? DateTime.UtcNow.AddMilliseconds(waitTimeoutMilliseconds) : null, ct
            ).ConfigureAwait(false);

            // The reply is a oneof. Anything other than a job response is treated as the error
            // case.
            if (result.ResultCase == WaitJobResponse2.ResultOneofCase.JobResponse)
            {
                CoreLicense? license = null;
                // A license is registered with the client as in use only when the reply carries
                // one whose type is not None. Otherwise the job gets a null license.
                if (result.JobResponse.License is {LicenseType: not LICENSE_TYPE.None})
                {
                    license = _coreClient.RegisterLicense(result.JobResponse.License, CoreLicenseStateEnum.InUse, true);
                }

                var job = new CoreJob(this, jobType, result.JobResponse.JobId, license, jobAutoComplete,
                    result.JobResponse.ExecutionTime.ToDateTime());
                // Tracking the job lets Dispose of the queue dispose it. CoreJobDisposed removes
                // it again.
                lock (_coreJobs)
                {
                    _coreJobs.Add(job);
                }

                return job;
            }

            // ProcessResultError returns the exception and the code throws it, so the compiler
            // knows this path does not return.
            throw _coreConnection.ProcessResultError(result.Error, nameof(CoreJobQueue), nameof(GetJobAsync));
        }
        catch (RpcException e)
        {
            // A cancellation the caller asked for surfaces as OperationCanceledException and not
            // as a wrapped RPC error. A Cancelled status without a cancelled ct is still wrapped.
            if (ct.IsCancellationRequested && e.StatusCode == StatusCode.Cancelled)
            {
                throw new OperationCanceledException();
            }

            _logger.LogDebug(e, nameof(GetJobAsync));
            throw e.WrapForClient();
        }
    }

    internal void CompleteJob(CoreJob job, CancellationToken ct = default)
    {
        // Completing an already completed job is a no-op and sends no request.
        if (job.IsCompleted)
            return;

        try
        {
            if (_coreClient.ClientToken == null)
            {
                if (_coreClient.DisconnectException != null)
                    throw new NotRegisteredException(_coreClient.DisconnectException);
                throw new NotRegisteredException();
            }

            // A blocking unary call, so the calling thread waits for the server. CompleteJobAsync
            // is the awaitable form with the same request and checks.
            var result = _jobsClient.CompleteJob(new CompleteJobRequest
            {
                JobType = job.JobType,
                JobId = job.JobId,
                OwnerToken = _coreClient.ClientToken
            }, _coreClient.GetMetadata(), cancellationToken: ct);

            // Only CALL_RESULT.Ok counts as success. Every other code becomes an exception.
            if (result.ResultCode == CALL_RESULT.Ok)
            {
                return;
            }

            throw _coreConnection.ProcessResultError(result, nameof(CoreJobQueue),
                nameof(CompleteJob));
        }
        catch (RpcException e)
        {
            _logger.LogDebug(e, nameof(CompleteJob));
            throw e.WrapForClient();
        }
    }

    internal async Task CompleteJobAsync(CoreJob job, CancellationToken ct = default)
    {
        if (job.IsCompleted)
            return;

        try
        {
            if (_coreClient.ClientToken == null)
            {
                if (_coreClient.DisconnectException != null)
                    throw new NotRegisteredException(_coreClient.DisconnectException);
                throw new NotRegisteredException();
            }

            var result = await _jobsClient.CompleteJobAsync(new CompleteJobRequest
            {
                JobType = job.JobType,
                JobId = job.JobId,
                OwnerToken = _coreClient.ClientToken
            }, _coreClient.GetMetadata(), cancellationToken: ct).ConfigureAwait(false);

            if (result.ResultCode == CALL_RESULT.Ok)
            {
                return;
            }

            throw _coreConnection.ProcessResultError(result, nameof(CoreJobQueue),
                nameof(CompleteJobAsync));
        }
        catch (RpcException e)
        {
            _logger.LogDebug(e, nameof(CompleteJobAsync));
            throw e.WrapForClient();
        }
    }

    /// <summary>
    /// Tells the server this client will not process the job. Unlike CompleteJob, there is no
    /// IsCompleted short-circuit, so the request is always sent once registration passes.
    /// </summary>
    internal void RefuseToProcessJob(CoreJob job, CancellationToken ct)
    {
        try
        {
            if (_coreClient.ClientToken == null)
            {
                if (_coreClient.DisconnectException != null)
                    throw new NotRegisteredException(_coreClient.DisconnectException);
                throw new NotRegisteredException();
            }

            var request = new RefuseToProcessJobRequest
            {
                JobType = job.JobType,
                JobId = job.JobId,
                OwnerToken = _coreClient.ClientToken
            };
            var result = _jobsClient.RefuseToProcess(request, _coreClient.GetMetadata(), cancellationToken:ct);
            // A null reply is reported as a generic ApplicationException before the result code is
            // read.
            if (result == null)
                throw new ApplicationException("Cannot refuse job.");

            if (result.ResultCode == CALL_RESULT.Ok)
            {
                return;
            }

            throw _coreConnection.ProcessResultError(result, nameof(CoreJobQueue),
                nameof(RefuseToProcessJob));
        }
        catch (RpcException e)
        {
            _logger.LogDebug(e, nameof(RefuseToProcessJob));
            throw e.WrapForClient();
        }
    }

    /// <summary>
    /// The awaitable form of RefuseToProcessJob, with the same request, null check and error
    /// handling.
    /// </summary>
    internal async Task RefuseToProcessJobAsync(CoreJob job, CancellationToken ct)
    {
        try
        {
            if (_coreClient.ClientToken == null)
            {
                if (_coreClient.DisconnectException != null)
                    throw new NotRegisteredException(_coreClient.DisconnectException);
                throw new NotRegisteredException();
            }

            var request = new RefuseToProcessJobRequest
            {
                JobType = job.JobType,
                JobId = job.JobId,
                OwnerToken = _coreClient.ClientToken
            };

            // ConfigureAwait(false) keeps the continuation off any captured synchronization
            // context, as with every await in this class.
            var result =
                await _jobsClient.RefuseToProcessAsync(request, _coreClient.GetMetadata(), cancellationToken: ct).ConfigureAwait(false);
            if (result == null)
                throw new ApplicationException("Cannot refuse job.");

            if (result.ResultCode == CALL_RESULT.Ok)
            {
                return;
            }

            throw _coreConnection.ProcessResultError(result, nameof(CoreJobQueue),
                nameof(RefuseToProcessJobAsync));
        }
        catch (RpcException e)
        {
            _logger.LogDebug(e, nameof(RefuseToProcessJobAsync));
            throw e.WrapForClient();
        }
    }
    
    /// <summary>
    /// Attempts to add a job to the job queue.
    /// </summary>
    /// <param name="jobType">The type of the job to add.</param>
    /// <param name="jobId">The identifier of the job to add. Can be empty string.</param>
    /// <param name="jobPriority">The priority of the job to add.</param>
    /// <param name="execTime">The execution time of the job to add.</param>
    /// <param name="maximumProcessingTime">The maximum processing time of the job to add.</param>
    /// <param name="requiredLicenseType">The type of license required to process the job to add. Can be <see cref="MivoNix.Common.LicenseTypeEnum.None"/>.</param>
    /// <param name="ct">A cancellation token that can be used to cancel the operation.</param>
    /// <returns>jobId of added job</returns>
    public async Task<string> AddJobAsync(
        JobTypeEnum jobType,
        string jobId,
        JobPriorityEnum jobPriority,
        DateTimeOffset execTime,
        TimeSpan maximumProcessingTime,
        LicenseTypeEnum requiredLicenseType = LicenseTypeEnum.None,
        CancellationToken ct = default
    )
    {
        try
        {
            if (_coreClient.ClientToken == null)
            {
                if (_coreClient.DisconnectException != null)
                    throw new NotRegisteredException(_coreClient.DisconnectException);
                throw new NotRegisteredException();
            }

            // execTime and maximumProcessingTime are converted to protobuf Timestamp and Duration.
            // The job id is sent as given, and the server's reply supplies the id that is
            // returned.
            var requestBody = new AddJobRequest
            {
                JobType = jobType,
                JobId = jobId,
                Priority = jobPriority,
                ExecutionTime = Timestamp.FromDateTimeOffset(execTime),
                MaximumProcessingTime = Duration.FromTimeSpan(maximumProcessingTime),
                RequiredLicenseType = requiredLicenseType
            };

            var resultNullable = await _jobsClient.AddJobAsync(requestBody, _coreClient.GetMetadata(), cancellationToken: ct).ConfigureAwait(false);
            if (resultNullable == null)
                throw new ApplicationException("Cannot add job.");

            AddJobResponse result = resultNullable;

            // A JobId result is success, and the id from the reply is returned.
            if (result.ResultCase == AddJobResponse.ResultOneofCase.JobId)
            {
                return result.JobId;
            }

            // The fourth argument is true only for AlreadyExists, ErrorJobAlreadyFinished and
            // ErrorJobAlreadyRunning, so ProcessResultError can handle a duplicate or already
            // handled job apart from other failures.
            throw _coreConnection.ProcessResultError(
                result.Error,
                nameof(CoreJobQueue),
                nameof(AddJobAsync),
                result.Error.ResultCode == CALL_RESULT.AlreadyExists
                || result.Error.ResultCode == CALL_RESULT.ErrorJobAlreadyFinished
                || result.Error.ResultCode == CALL_RESULT.ErrorJobAlreadyRunning
            );
        }
        catch (RpcException e)
        {
            _logger.LogDebug(e, nameof(AddJobAsync));
            throw e.WrapForClient();
        }
    }

    /// <summary>
    /// Determines if a job is locked.
    /// </summary>
    /// <param name="jobType">The type of the job.</param>
    /// <param name="jobId">The ID of the job.</param>
    /// <param name="ct">The cancellation token.</param>
    /// <returns>True if the job is locked, false otherwise.</returns>
    public async Task<bool> IsLockedAsync(JobTypeEnum jobType, string jobId, CancellationToken ct = default)
    {
        try
        {
            if (_coreClient.ClientToken == null)
            {
                if (_coreClient.DisconnectException != null)
                    throw new NotRegisteredException(_coreClient.DisconnectException);
                throw new NotRegisteredException();
            }

            // This request carries no owner token, but the registration guard above still applies
            // and the metadata is still sent.
            var requestBody = new IsLockedRequest
            {
                JobType = jobType,
                JobId = jobId
            };

            var resultNullable = await _jobsClient.IsLockedAsync(requestBody, _coreClient.GetMetadata(), cancellationToken: ct).ConfigureAwait(false);
            if (resultNullable == null)
                throw new ApplicationException("Cannot add job.");

            IsLockedResponse result = resultNullable;

            // Returns the server's locked flag when that oneof case is set. Any other case goes to
            // the error path.
            if (result.ResultCase == IsLockedResponse.ResultOneofCase.Locked)
            {
                return result.Locked;
            }

            throw _coreConnection.ProcessResultError(
                result.Error,
                nameof(CoreJobQueue),
                nameof(IsLockedAsync)
            );
        }
        catch (RpcException e)
        {
            _logger.LogDebug(e, nameof(IsLockedAsync));
            throw e.WrapForClient();
        }
    }

    /// <summary>
    /// Attempts to reserve a job to process.
    /// </summary>
    /// <param name="jobType">The type of the job to retrieve.</param>
    /// <param name="jobId">The identifier of the job to retrieve. Can be empty string.</param>
    /// <param name="maximumProcessingTime">The maximumProcessingTime of the job to retrieve.</param>
    /// <param name="ct">A cancellation token that can be used to cancel the operation.</param>
    /// <returns>The retrieved CoreJob instance.</returns>
    public async Task<CoreJob> ReserveJobAsync(
        JobTypeEnum jobType, 
        string jobId, 
        TimeSpan maximumProcessingTime,
        CancellationToken ct = default, bool jobAutoComplete = true)
    {
        try
        {
            if (_coreClient.ClientToken == null)
            {
                if (_coreClient.DisconnectException != null)
                    throw new NotRegisteredException(_coreClient.DisconnectException);
                throw new NotRegisteredException();
            }

            // The request holds the id to reserve and its processing-time limit and, unlike
            // GetJobAsync, has no deadline. The reply has the same WaitJobResponse2 shape, so it
            // is handled the same way.
            var result = await _jobsClient.ReserveJob2Async(new ReserveJobRequest
            {
                JobType = jobType,
                JobId = jobId,
                MaximumProcessingTime = maximumProcessingTime.ToDuration(),
                OwnerToken = _coreClient.ClientToken
            }, _coreClient.GetMetadata(), cancellationToken: ct).ConfigureAwait(false);
            
            if (result.ResultCase == WaitJobResponse2.ResultOneofCase.JobResponse)
            {
                CoreLicense? license = null;
                if (result.JobResponse.License is {LicenseType: not LICENSE_TYPE.None})
                {
                    license = _coreClient.RegisterLicense(result.JobResponse.License, CoreLicenseStateEnum.InUse, true);
                }

                // This job is returned without being added to _coreJobs.
                var job = new CoreJob(this, jobType, result.JobResponse.JobId, license, jobAutoComplete,
                    result.JobResponse.ExecutionTime.ToDateTime());

                return job;
            }

            throw _coreConnection.ProcessResultError(result.Error, nameof(CoreJobQueue), nameof(ReserveJobAsync));
        }
        catch (RpcException e)
        {
            _logger.LogDebug(e, nameof(ReserveJobAsync));
            throw e.WrapForClient();
        }
    }

    /// <summary>
    /// Retrieves the maximum queue length for the specified job type.
    /// </summary>
    /// <param name="jobType">The type of job for which to retrieve the maximum queue length.</param>
    /// <param name="ct">The cancellation token to observe while waiting for the task to complete.</param>
    /// <returns>A task representing the asynchronous operation.</returns>
    public async Task<int> GetMaxQueueLengthAsync(JobTypeEnum jobType, CancellationToken ct)
    {
        try
        {
            if (_coreClient.ClientToken == null)
            {
                if (_coreClient.DisconnectException != null)
                    throw new NotRegisteredException(_coreClient.DisconnectException);
                throw new NotRegisteredException();
            }

            var request = new GetQueueOptionRequest
            {
                JobType = jobType
            };
            // The reply is a oneof of an integer value or an error.
            var result = await _jobsClient.GetMaxQueueLengthAsync(request, _coreClient.GetMetadata(), cancellationToken: ct).ConfigureAwait(false);

            if (result.ResultCase == QueueOptionResponse.ResultOneofCase.Value)
            {
                return result.Value;
            }

            throw _coreConnection.ProcessResultError(result.Error, nameof(CoreJobQueue),
                nameof(GetMaxQueueLengthAsync));
        }
        catch (RpcException e)
        {
            _logger.LogDebug(e, nameof(GetMaxQueueLengthAsync));
            throw e.WrapForClient();
        }
    }

    /// <inheritdoc />
    public void Dispose()
    {
        if (_disposed)
            return;

        // Takes the first tracked job under the lock and disposes it outside the lock, so no lock
        // is held while the job does its own work. The loop ends only when each job's disposal
        // removes it from the list through CoreJobDisposed.
        while (true)
        {
            CoreJob job;
            lock (_coreJobs)
            {
                if (_coreJobs.Count == 0)
                    break;
                job = _coreJobs[0];
            }

            job.Dispose();
        }

        // The CoreClient is told only after all tracked jobs are gone, and _disposed is set last.
        _coreClient.JobQueueDisposed(this);

        _disposed = true;
    }

    /// <inheritdoc />
    public async ValueTask DisposeAsync()
    {
        if (_disposed)
            return;

        // The same loop as Dispose, but awaiting each job's DisposeAsync. The await has to sit
        // outside the lock block, because C# does not allow await inside lock.
        while (true)
        {
            CoreJob job;
            lock (_coreJobs)
            {
                if (_coreJobs.Count == 0)
                    break;
                job = _coreJobs[0];
            }

            // ReSharper disable once MethodSupportsCancellation
            await job.DisposeAsync().ConfigureAwait(false);
        }

        _coreClient.JobQueueDisposed(this);

        _disposed = true;
    }

    /// <summary>
    /// Called back by a CoreJob when it is disposed. Removing a job that is not in the list, such
    /// as one from ReserveJobAsync, leaves the list unchanged.
    /// </summary>
    internal void CoreJobDisposed(CoreJob job)
    {
        lock (_coreJobs)
        {
            _coreJobs.Remove(job);
        }
    }
}
