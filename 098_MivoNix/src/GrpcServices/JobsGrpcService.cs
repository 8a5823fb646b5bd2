/*
 * Maps the job RPCs onto JobQueueService. Each handler unpacks the request, awaits the matching
 * queue method and packs the result into the reply message. No exception leaves a handler. Each
 * one is logged at debug level and turned into a CoreError by ToCoreResult, which is returned
 * either as the reply itself or in the reply's Error field. Clients therefore read failures from
 * the reply body, while the RPC itself ends successfully. Calls that act on a specific job pass
 * the owner token, job type and job id through unchanged, and the queue service decides what they
 * allow.
 */
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using Microsoft.Extensions.Logging;
using MivoNix.Common;
using MivoNix.Grpc.Proto;
using MivoNix.Helpers;
using MivoNix.JobQueues;

namespace MivoNix.GrpcServices;

/// <summary>
/// tg_cc.Jobs, served by <see cref="JobQueueService"/>. Waiting for a job lasts as long as the
/// caller's deadline allows; failures go back as CoreError results.
/// </summary>
public class JobsGrpcService : MivoNix.Grpc.Proto.Jobs.JobsBase
{
    private readonly JobQueueService _jobQueueService;
    private readonly ILogger<JobsGrpcService> _logger;

    public JobsGrpcService(JobQueueService jobQueueService, ILogger<JobsGrpcService> logger)
    {
        _jobQueueService = jobQueueService;
        _logger = logger;
    }

    /// <summary>
    /// SpecifyKind relabels ExecTime as UTC without shifting its value. This matters because
    /// Timestamp.FromDateTime throws for any kind other than Utc.
    /// </summary>
    private static JobResponse ToJobResponse(JobItem item)
    {
        var response = new JobResponse
        {
            JobId = item.Id,
            ExecutionTime = Timestamp.FromDateTime(DateTime.SpecifyKind(item.ExecTime, DateTimeKind.Utc))
        };
        // License is optional in the reply. When the item has none, the field is left unset rather
        // than filled with an empty descriptor.
        if (item.License != null)
            response.License = new LicenseDescriptionMsg(item.License);
        return response;
    }

    public override async Task<WaitJobResponse2> WaitJob2(WaitJobRequest request, ServerCallContext context)
    {
        try
        {
            // The wait gets a timeout derived from the call context and the call's own
            // cancellation token, so a client that hangs up also ends the wait.
            var item = await _jobQueueService.WaitJobAsync(request.OwnerToken, request.JobType,
                context.GetWaitTimeoutMilliseconds(), context.CancellationToken).ConfigureAwait(false);
            return new WaitJobResponse2 { JobResponse = ToJobResponse(item) };
        }
        catch (Exception ex)
        {
            _logger.LogDebug(ex, nameof(WaitJob2));
            return new WaitJobResponse2 { Error = ex.ToCoreResult() };
        }
    }

    public override async Task<WaitJobResponse2> ReserveJob2(ReserveJobRequest request, ServerCallContext context)
    {
        try
        {
            // A missing MaximumProcessingTime is sent as TimeSpan.Zero, and the queue service
            // decides what zero means. No cancellation token is passed to this call.
            var item = await _jobQueueService.ReserveJobAsync(request.OwnerToken, request.JobType, request.JobId,
                request.MaximumProcessingTime?.ToTimeSpan() ?? TimeSpan.Zero).ConfigureAwait(false);
            return new WaitJobResponse2 { JobResponse = ToJobResponse(item) };
        }
        catch (Exception ex)
        {
            _logger.LogDebug(ex, nameof(ReserveJob2));
            return new WaitJobResponse2 { Error = ex.ToCoreResult() };
        }
    }

    /// <summary>
    /// A job that is not (or no longer) processed by the caller cannot be completed: it is
    /// reported as already finished.
    /// </summary>
    public override async Task<CoreError> CompleteJob(CompleteJobRequest request, ServerCallContext context)
    {
        try
        {
            // A false result is not an exception. It becomes ErrorJobAlreadyFinished, carrying the
            // job id, the job type's name and a fixed text, so the caller can tell this outcome
            // from a transport or service fault.
            if (await _jobQueueService.CompleteJobAsync(request.OwnerToken, request.JobType, request.JobId).ConfigureAwait(false))
                return new CoreError { ResultCode = CALL_RESULT.Ok };
            return new CoreError { ResultCode = CALL_RESULT.ErrorJobAlreadyFinished, Id = request.JobId, ObjectName = request.JobType.ToString(), ErrorText = "The job is not processed by the caller." };
        }
        catch (Exception ex)
        {
            _logger.LogDebug(ex, nameof(CompleteJob));
            return ex.ToCoreResult();
        }
    }

    public override async Task<CoreError> RefuseToProcess(RefuseToProcessJobRequest request, ServerCallContext context)
    {
        try
        {
            // Refusing follows the same rule as completing: only the job's current processor can
            // refuse it, and otherwise the reply is ErrorJobAlreadyFinished.
            if (await _jobQueueService.RefuseToProcessJobAsync(request.OwnerToken, request.JobType, request.JobId).ConfigureAwait(false))
                return new CoreError { ResultCode = CALL_RESULT.Ok };
            return new CoreError { ResultCode = CALL_RESULT.ErrorJobAlreadyFinished, Id = request.JobId, ObjectName = request.JobType.ToString(), ErrorText = "The job is not processed by the caller." };
        }
        catch (Exception ex)
        {
            _logger.LogDebug(ex, nameof(RefuseToProcess));
            return ex.ToCoreResult();
        }
    }

    public override async Task<AddJobResponse> AddJob(AddJobRequest request, ServerCallContext context)
    {
        try
        {
            // When ExecutionTime is absent, the job is scheduled for the current UTC time, so it
            // is due immediately. An absent MaximumProcessingTime becomes zero. The reply returns
            // whatever id the queue service gives back.
            var jobId = await _jobQueueService.AddJobAsync(request.JobType, request.JobId, request.Priority,
                request.ExecutionTime?.ToDateTimeOffset() ?? DateTimeOffset.UtcNow,
                request.MaximumProcessingTime?.ToTimeSpan() ?? TimeSpan.Zero,
                request.RequiredLicenseType).ConfigureAwait(false);
            return new AddJobResponse { JobId = jobId };
        }
        catch (Exception ex)
        {
            _logger.LogDebug(ex, nameof(AddJob));
            return new AddJobResponse { Error = ex.ToCoreResult() };
        }
    }

    public override async Task<IsLockedResponse> IsLocked(IsLockedRequest request, ServerCallContext context)
    {
        try
        {
            // Locked is true while the queue service reports the job as being processed.
            return new IsLockedResponse { Locked = await _jobQueueService.IsProcessingAsync(request.JobType, request.JobId).ConfigureAwait(false) };
        }
        catch (Exception ex)
        {
            _logger.LogDebug(ex, nameof(IsLocked));
            return new IsLockedResponse { Error = ex.ToCoreResult() };
        }
    }

    public override async Task<QueueOptionResponse> GetMaxQueueLength(GetQueueOptionRequest request, ServerCallContext context)
    {
        try
        {
            // The configured maximum is read per job type and copied into Value unchanged.
            return new QueueOptionResponse { Value = await _jobQueueService.GetMaxQueueLengthAsync(request.JobType).ConfigureAwait(false) };
        }
        catch (Exception ex)
        {
            _logger.LogDebug(ex, nameof(GetMaxQueueLength));
            return new QueueOptionResponse { Error = ex.ToCoreResult() };
        }
    }
}
