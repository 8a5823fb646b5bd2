/*
 * Maps the named-mutex RPCs onto NamedMutexService. Taking a mutex waits asynchronously, while
 * releasing and checking ownership are synchronous and return finished tasks. Failures are logged
 * at debug level and returned in the reply, never thrown. A failed take or a failed ownership
 * check also reports the mutex's current holder, which is looked up separately through
 * CurrentOwner.
 */
using Grpc.Core;
using Microsoft.Extensions.Logging;
using MivoNix.Common;
using MivoNix.Grpc.Proto;
using MivoNix.Helpers;
using MivoNix.NamedMutexes;

namespace MivoNix.GrpcServices;

/// <summary>
/// tg_cc.Mutexes, served by <see cref="NamedMutexService"/>. A refused take carries the current
/// holder of the mutex, so the caller can tell who has it.
/// </summary>
public class MutexesGrpcService : MivoNix.Grpc.Proto.Mutexes.MutexesBase
{
    private readonly NamedMutexService _mutexService;
    private readonly ILogger<MutexesGrpcService> _logger;

    public MutexesGrpcService(NamedMutexService mutexService, ILogger<MutexesGrpcService> logger)
    {
        _mutexService = mutexService;
        _logger = logger;
    }

    public override async Task<TakeMutexResponse> TakeMutex(MutexRequest request, ServerCallContext context)
    {
        try
        {
            // A wait timeout below -1 is passed as -1, so the service never sees a value under -1.
            // For example, -5 becomes -1, while 0 and 3000 are passed unchanged.
            var token = await _mutexService.TakeMutexAsync(request.OwnerToken, request.MutexName,
                request.WaitTimeoutMilliseconds < -1 ? -1 : request.WaitTimeoutMilliseconds, context.CancellationToken).ConfigureAwait(false);
            return new TakeMutexResponse { MutexToken = token };
        }
        catch (Exception ex)
        {
            _logger.LogDebug(ex, nameof(TakeMutex));
            // The holder is fetched after the failure. CurrentOwner absorbs its own errors, so a
            // failed lookup leaves Owner null instead of replacing the original error.
            return new TakeMutexResponse { Error = new MutexError { CoreError = ex.ToCoreResult(), Owner = CurrentOwner(request.MutexName) } };
        }
    }

    public override Task<CoreError> ReleaseMutex(MutexRelease request, ServerCallContext context)
    {
        try
        {
            _mutexService.Release(request.OwnerToken, request.MutexToken);
            return Task.FromResult(new CoreError { ResultCode = CALL_RESULT.Ok });
        }
        catch (Exception ex)
        {
            _logger.LogDebug(ex, nameof(ReleaseMutex));
            return Task.FromResult(ex.ToCoreResult());
        }
    }

    /// <summary>
    /// Answers with the mutex token when the caller holds the mutex, otherwise with NotOwned and
    /// the current holder.
    /// </summary>
    public override Task<TakeMutexResponse> CheckOwning(MutexRequest request, ServerCallContext context)
    {
        try
        {
            // The arguments are name first, then owner token, which is the reverse order of
            // TakeMutexAsync. A null token means the caller does not hold the mutex.
            var token = _mutexService.CheckOwning(request.MutexName, request.OwnerToken);
            if (token != null)
                return Task.FromResult(new TakeMutexResponse { MutexToken = token });
            return Task.FromResult(new TakeMutexResponse
            {
                Error = new MutexError
                {
                    CoreError = new CoreError { ResultCode = CALL_RESULT.NotOwned, ErrorText = "The mutex is not owned by the caller." },
                    Owner = CurrentOwner(request.MutexName)
                }
            });
        }
        catch (Exception ex)
        {
            _logger.LogDebug(ex, nameof(CheckOwning));
            // Only the CoreError is filled on this path; no owner lookup is attempted after an
            // exception.
            return Task.FromResult(new TakeMutexResponse { Error = new MutexError { CoreError = ex.ToCoreResult() } });
        }
    }

    /// <summary>
    /// This is a best-effort lookup. Any exception yields null, so it never adds a second failure
    /// to a reply that already reports one.
    /// </summary>
    private MutexOwner? CurrentOwner(string mutexName)
    {
        try
        {
            return _mutexService.GetCurrentOwner(mutexName);
        }
        catch (Exception)
        {
            return null;
        }
    }
}
