/*
 * Maps the license RPCs onto LicenseService. Asynchronous service calls are awaited inside their
 * own try blocks. Synchronous ones with no result go through Run, which returns a finished task
 * holding either the shared Ok or the exception's CoreError. Every failure is logged at debug
 * level and returned in the reply, never thrown. Null strings from the service are sent as empty
 * strings, because protobuf string fields cannot hold null. As a result, clients see "missing" and
 * "empty" as the same thing.
 */
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using Microsoft.Extensions.Logging;
using MivoNix.Common;
using MivoNix.Grpc.Proto;
using MivoNix.Helpers;
using MivoNix.Licenses;

namespace MivoNix.GrpcServices;

/// <summary>
/// tg_cc.Licenses, served by <see cref="LicenseService"/>. A license request waits as long as the
/// caller's deadline allows; failures go back as CoreError results.
/// </summary>
public class LicensesGrpcService : MivoNix.Grpc.Proto.Licenses.LicensesBase
{
    /// <summary>
    /// One instance is reused for every success reply instead of building a new message per call.
    /// </summary>
    private static readonly CoreError Ok = new() { ResultCode = CALL_RESULT.Ok };
    private readonly LicenseService _licenseService;
    private readonly ILogger<LicensesGrpcService> _logger;

    public LicensesGrpcService(LicenseService licenseService, ILogger<LicensesGrpcService> logger)
    {
        _licenseService = licenseService;
        _logger = logger;
    }

    public override async Task<GetLicenseResponse> GetLicense(LicenseRequest request, ServerCallContext context)
    {
        try
        {
            // The wait is bounded by a timeout taken from the call context and is cancelled when
            // the client leaves. The returned descriptor is wrapped in its message form.
            var descriptor = await _licenseService.GetLicenseAsync(request.OwnerToken, request.LicenseType,
                context.GetWaitTimeoutMilliseconds(), context.CancellationToken).ConfigureAwait(false);
            return new GetLicenseResponse { License = new LicenseDescriptionMsg(descriptor) };
        }
        catch (Exception ex)
        {
            _logger.LogDebug(ex, nameof(GetLicense));
            return new GetLicenseResponse { Error = ex.ToCoreResult() };
        }
    }

    public override Task<CoreError> ReleaseLicense(StringValue request, ServerCallContext context)
    {
        return Run(() => _licenseService.ReleaseLicense(request.Value), nameof(ReleaseLicense));
    }

    public override Task<CoreError> SetLicenseData(SetDataRequest request, ServerCallContext context)
    {
        return Run(() => _licenseService.SetLicenseData(request.LicenseToken, request.Data), nameof(SetLicenseData));
    }

    public override Task<LicenseDataResponse> GetLicenseData(StringValue request, ServerCallContext context)
    {
        try
        {
            // A null result is sent as an empty string, since the protobuf field cannot carry
            // null.
            return Task.FromResult(new LicenseDataResponse { Data = _licenseService.GetLicenseData(request.Value) ?? string.Empty });
        }
        catch (Exception ex)
        {
            _logger.LogDebug(ex, nameof(GetLicenseData));
            return Task.FromResult(new LicenseDataResponse { Error = ex.ToCoreResult() });
        }
    }

    public override async Task<CoreError> Use(UseRequest request, ServerCallContext context)
    {
        try
        {
            // Success returns the shared Ok, and any exception from UseAsync becomes the reply
            // instead.
            await _licenseService.UseAsync(request.LicenseToken).ConfigureAwait(false);
            return Ok;
        }
        catch (Exception ex)
        {
            _logger.LogDebug(ex, nameof(Use));
            return ex.ToCoreResult();
        }
    }

    public override async Task<CoreError> UseWithData(SetDataRequest request, ServerCallContext context)
    {
        try
        {
            // This variant records usage together with the data string from the request, using the
            // same UseAsync name as Use.
            await _licenseService.UseAsync(request.LicenseToken, request.Data).ConfigureAwait(false);
            return Ok;
        }
        catch (Exception ex)
        {
            _logger.LogDebug(ex, nameof(UseWithData));
            return ex.ToCoreResult();
        }
    }

    public override Task<CoreError> SetLock(SetLockRequest request, ServerCallContext context)
    {
        // The lock name from the request is passed through unchanged. ClearLock takes only the
        // license token and no name.
        return Run(() => _licenseService.SetInterLicenseLock(request.LicenseToken, request.LockName), nameof(SetLock));
    }

    public override Task<CoreError> ClearLock(ClearLockRequest request, ServerCallContext context)
    {
        return Run(() => _licenseService.ClearInterLicenseLock(request.LicenseToken), nameof(ClearLock));
    }

    public override Task<LicenseDescriptionsMsg> GetAllLicenses(StringValue request, ServerCallContext context)
    {
        try
        {
            // The request string is passed through as given, and the whole list comes back in one
            // message.
            return Task.FromResult(new LicenseDescriptionsMsg(_licenseService.GetAllLicenses(request.Value)));
        }
        catch (Exception ex)
        {
            _logger.LogDebug(ex, nameof(GetAllLicenses));
            return Task.FromResult(new LicenseDescriptionsMsg { Error = ex.ToCoreResult() });
        }
    }

    /// <summary>
    /// Waits for a license due for inspection until one comes or the caller gives up (deadline or
    /// cancellation).
    /// </summary>
    public override async Task<ToInspectResponse> GetForInspection(InspectorRequest request, ServerCallContext context)
    {
        try
        {
            // Unlike GetLicense, no timeout derived from the call context is passed here; only the
            // cancellation token ends the wait early.
            var inspected = await _licenseService.GetLicenseForInspectionAsync(request.InspectorToken, request.LicenseType,
                context.CancellationToken).ConfigureAwait(false);
            return new ToInspectResponse
            {
                LicenseData = new ToInspect
                {
                    Action = inspected.Action,
                    LicenseToken = inspected.LicenseToken,
                    LicenseData = inspected.LicenseData ?? string.Empty,
                    LicenseOwnerToken = inspected.LicenseOwnerToken ?? string.Empty
                }
            };
        }
        catch (Exception ex)
        {
            _logger.LogDebug(ex, nameof(GetForInspection));
            return new ToInspectResponse { Error = ex.ToCoreResult() };
        }
    }

    /// <summary>
    /// A failed check reports no data, which destroys the license; a passed one returns its data
    /// and keeps it alive.
    /// </summary>
    public override Task<CoreError> InspectionCompleted(InspectionResult request, ServerCallContext context)
    {
        // When CheckOk is false, any data the inspector sent is dropped and null is passed
        // instead. An absent LicenseExpire also becomes null rather than a default date.
        return Run(() => _licenseService.InspectionCompleted(request.InspectorToken, request.LicenseToken,
            request.CheckOk ? request.LicenseData : null,
            request.LicenseExpire?.ToDateTimeOffset()), nameof(InspectionCompleted));
    }

    public override Task<LicenseCountersMsg> GetCounters(GetCountersRequest request, ServerCallContext context)
    {
        try
        {
            // Protobuf strings default to empty, so an empty Host is turned into null for the
            // service. For example, Host "" becomes null, while "srv1" is passed as is.
            var counters = _licenseService.GetCounters(request.LicenseType, string.IsNullOrEmpty(request.Host) ? null : request.Host);
            return Task.FromResult(new LicenseCountersMsg
            {
                Counters = new LicenseCounters { Total = counters.Total, Used = counters.Used, Offline = counters.Offline }
            });
        }
        catch (Exception ex)
        {
            _logger.LogDebug(ex, nameof(GetCounters));
            return Task.FromResult(new LicenseCountersMsg { Error = ex.ToCoreResult() });
        }
    }

    /// <summary>
    /// Runs a synchronous action and wraps the outcome in an already completed task. The operation
    /// name is logged as a structured property, so debug entries can be grouped by RPC.
    /// </summary>
    private Task<CoreError> Run(Action action, string operation)
    {
        try
        {
            action();
            return Task.FromResult(Ok);
        }
        catch (Exception ex)
        {
            _logger.LogDebug(ex, "{Operation}", operation);
            return Task.FromResult(ex.ToCoreResult());
        }
    }
}
