using System.Threading;
using Microsoft.Extensions.Logging;
using Grpc.Core;
using Google.Protobuf.WellKnownTypes;
using MivoNix.Grpc.Proto;
using MivoNix.Common;
using MivoNix.Common.Exceptions;
using MivoNix.Client.Exceptions;

namespace MivoNix.Client;

/// <summary>
/// Represents a Core license acquired from the service.
/// </summary>
public sealed class CoreLicense : LicenseDescriptor, IDisposable, IAsyncDisposable
{
    private readonly CoreClient _coreClient;                         // The client instance used to perform operations
    private readonly Licenses.LicensesClient _licenseClient;     // gRPC client for license operations
    private readonly ILogger _logger;                                // Logger
    /// <summary>
    /// Volatile, so a flag set on one thread is seen by the others. It only marks that disposal has
    /// finished and does not lock anything.
    /// </summary>
    private volatile bool   _disposed;                               // True once the dispose is requested

    /// <summary>
    /// Gets the timestamp of the most recent successful <see cref="Used"/> call.
    /// <para/>
    /// Set to <see cref="DateTime.MinValue"/> until the license is first used.
    /// </summary>
    public DateTime LastUse { get; private set; } = DateTime.MinValue;

    /// <summary>
    /// Internal constructor that initializes a new instance of <see cref="CoreLicense"/>.
    /// </summary>
    /// <param name="coreClient"> The <see cref="CoreClient"/> de-facto container handling all details of the call. </param>
    /// <param name="token"> The license token issued by the server. </param>
    /// <param name="data"> Cached snapshot of the license data at the time of acquisition. </param>
    /// <param name="interLicenseLock">
    /// The optional name of an inter-license lock group.
    /// </param>
    /// <param name="autoRelease"> Whether to automatically release the license on disposal or finalization. </param>
    /// <param name="state">
    /// The session state at the time of acquisition.
    /// </param>
    internal CoreLicense(
        CoreClient coreClient, LicenseTypeEnum licenseType, string token, string data,
        string? interLicenseLock, bool autoRelease, CoreLicenseStateEnum state) : base(licenseType, token, data, interLicenseLock)
	{
		_coreClient    = coreClient;
        // Each license gets its own logger from the connection's factory, with the CoreLicense
        // category.
        _logger        = coreClient.CoreConnection.LoggerFactory.CreateLogger(typeof(CoreLicense));
        // Each license builds its own gRPC client over the channel shared by the connection.
        _licenseClient = new Licenses.LicensesClient(_coreClient.CoreConnection.GetChannel());

        AutoRelease = autoRelease;
        State       = state;
    }

    public event Action<CoreLicense>? OnReleased;

    /// <summary>
    /// Gets or sets a value indicating whether the license will be automatically returned when disposed, or finalized.
    /// </summary>
    /// <remarks>
    /// If <see langword="true" />, the license will be automatically returned when the license object is disposed, goes out of scope, or finalized.<br/>
    /// If <see langword="false" />, the license must be explicitly returned using the <see cref="Release(bool, int, CancellationToken)"/> or <see cref="ReleaseAsync"/> methods.
    /// </remarks>
    public bool AutoRelease { get; internal set; }

    /// <summary>
    /// Gets or sets the current state of the license.
    /// </summary>
    /// <remarks>
    /// It indicates if license is selected representative of runtime-local cache.
    /// </remarks>
    public CoreLicenseStateEnum State { get; internal set; }

    /// <summary>
    /// Releases the license and ensures resources are properly disposed of.
    /// If not already disposed, this method releases the license
    /// and FLAG it as disposed to this call not became multi-executed.
    /// </summary>
    public void Dispose()
    {
		if (_disposed) return;

		// The result is discarded: Release without force honours AutoRelease and
		// GoOfflineOnDispose, and on failure only sets LastException. It does not throw for server
		// errors, so disposal never fails on a bad reply.
		_  = Release();

		// The flag is set only after Release returns, so it guards against repeated Dispose calls
		// but not against two that run at once. A second release after a successful one returns
		// early through the Released check.
		_disposed = true;
    }
    /// <summary>
    /// Asynchronously disposes of the resources used by the <see cref="CoreLicense"/> instance.
    /// If not already disposed, this method releases the license
    /// and FLAG it as disposed to this call not became multi-executed.
    /// </summary>
    /// <returns>
    /// A <see cref="ValueTask"/> representing the asynchronous disposal operation.
    /// If the object is already disposed, the task completes immediately.
    /// </returns>
    public async ValueTask DisposeAsync()
    {
        if (_disposed) return;

        await ReleaseAsync().ConfigureAwait(false);

        _disposed = true;
    }

    /// <summary>
    /// Releases the license associated with this <see cref="CoreLicense"/> instance.
    /// </summary>
    /// <param name="forceRelease"> If true, forces the release of the license even if <see cref="AutoRelease"/> is false. </param>
    /// <returns> True if the license was successfully released, false otherwise. </returns>
    /// <remarks>
    /// If <see cref="AutoRelease"/> is false and <paramref name="forceRelease"/> is not true, the license will not be released.<br/>
    /// <b>NOTE</b>: forceRelease attend priority over the AutoRelease.
    /// </remarks>
    public bool Release(bool forceRelease = false, int timeoutMilliseconds = -1, CancellationToken ct = default)
    {
        // ── Offline fast-path ───────────────────────────────────────────────
        if (State == CoreLicenseStateEnum.Offline)
        {
            // Offline licenses report success without contacting the server and keep their Offline
            // state.
            _logger.LogTrace("Release of license {LicenseType}:{LicenseToken} in offline. OK", LicenseType, Token);
            return true;
        }

        // ── Already released? ───────────────────────────────────────────────
        if (State == CoreLicenseStateEnum.Released)
        {
            _logger.LogDebug("Re-release of license {LicenseType}:{LicenseToken}, but OK", LicenseType, Token);
            return true;
        }

        // ── AutoRelease guard ───────────────────────────────────────────────
        bool skip = (!forceRelease && !AutoRelease) || State == CoreLicenseStateEnum.Released;

        // Unless forced, a release is also skipped whenever GoOfflineOnDispose on the client has
        // any value, so Dispose never calls the server in that case. Together with the line above:
        // forced releases go through; otherwise both AutoRelease and an empty GoOfflineOnDispose
        // are needed.
        if (!skip && !forceRelease)
            skip = _coreClient.GoOfflineOnDispose.HasValue;

        if (skip)
            return false;

        // ── Actual release ──────────────────────────────────────────────────
        LastException = null;

        try
        {
            // A timeout of zero or less means no deadline. For example, 5000 gives a deadline 5
            // seconds after the current UTC time; gRPC deadlines are UTC DateTime values.
            CoreError result = _licenseClient.ReleaseLicense(
                new StringValue { Value = Token },
                _coreClient.GetMetadata(),
                timeoutMilliseconds > 0 ? DateTime.UtcNow.AddMilliseconds(timeoutMilliseconds) : null,
                ct);

            if (result.ResultCode == CALL_RESULT.Ok)
            {
                // State changes only on an Ok reply. A failed or thrown call leaves the license as
                // it was, so it can be retried.
                State                = CoreLicenseStateEnum.Released;
                // The lock name is dropped with the release, so a Released license never reports
                // an inter-license lock.
                InterLicenseLock     = null;
                _logger.LogTrace("License {LicenseType}:{LicenseToken} released", LicenseType, Token);
                // Raised after State is set, so handlers already see Released.
                OnReleased?.Invoke(this);
                return true;
            }

            // Server errors are recorded, not thrown; the caller only sees false and must read
            // LastException for the reason.
            LastException = _coreClient.ProcessResultError(result, nameof(CoreLicense), nameof(Release), true);
        }
        catch (RpcException ex)
        {
            // Unlike Used and the lock methods, Release turns transport errors into a false return
            // instead of throwing.
            LastException = ex.WrapForClient();
        }

        _logger.LogDebug(LastException, "InternalRelease");
        return false;
    }

    /// <summary>
    /// Asynchronously releases a license associated with the current client.
    /// </summary>
    /// <param name="forceRelease">
    /// A boolean value indicating whether the license should be forcibly released. 
    /// If true, the release operation is performed regardless of the <see cref="AutoRelease"/> state.
    /// </param>
    /// <returns>
    /// A <see cref="Task{TResult}"/> representing the asynchronous operation. The task result is
    /// true if the license was released, false otherwise; the failure is kept in <see cref="LastException"/>.
    /// </returns>
    /// <remarks>
    /// This method sends a request to the server to release the specified license.
    /// If the license is already released, the state of the license object will be updated accordingly.
    /// Ensure that the license token is valid before invoking this method.
    /// </remarks>
    public async Task<bool> ReleaseAsync(bool forceRelease = false, int timeoutMilliseconds = -1, CancellationToken ct = default)
    {
        // ── Offline fast-path ───────────────────────────────────────────────
        if (State == CoreLicenseStateEnum.Offline)
        {
            _logger.LogTrace("Release of license {LicenseType}:{LicenseToken} in offline. OK", LicenseType, Token);
            return true;
        }

        // ── Already released? ───────────────────────────────────────────────
        if (State == CoreLicenseStateEnum.Released)
        {
            _logger.LogDebug("Re-return of license {LicenseType}:{LicenseToken}, but OK", LicenseType, Token);
            return true;
        }

        // ── Actual release ──────────────────────────────────────────────────
        LastException    = null;

        // The same guard as in Release, written as one expression: forceRelease, or AutoRelease
        // with no value in GoOfflineOnDispose. The Released term cannot be true here because of
        // the early return above.
        if (!((forceRelease || AutoRelease) && State != CoreLicenseStateEnum.Released &&
               (forceRelease || !_coreClient.GoOfflineOnDispose.HasValue)))
               return false;

        try
        {
            CoreError result = await _licenseClient.ReleaseLicenseAsync(
                new StringValue { Value = Token },
                _coreClient.GetMetadata(),
                timeoutMilliseconds > 0 ? DateTime.UtcNow.AddMilliseconds(timeoutMilliseconds) : null,
                ct).ConfigureAwait(false);

            if (result.ResultCode == CALL_RESULT.Ok)
            {
                State = CoreLicenseStateEnum.Released;
                InterLicenseLock = null;
                _logger.LogTrace("License {LicenseType}:{LicenseToken} returned", LicenseType, Token);
                OnReleased?.Invoke(this);
                return true;
            }

            LastException = _coreClient.ProcessResultError(result, nameof(CoreLicense), nameof(ReleaseAsync), true);
        }
		catch (RpcException ex)
		{
			LastException = ex.WrapForClient();
		}

        _logger.LogDebug(LastException, "InternalReleaseAsync");
        return false;
    }

    /// <summary>
    /// This is reset at the start of each server operation, so it only describes the most recent
    /// call on this license.
    /// </summary>
    public Exception? LastException  { get; private set; }

    /// <summary> Optionally used internally to determine if license is loaded for inspection. </summary>
    /// <remarks>
    /// <b>NOTE</b>: In the normal application there is no need to use it, it is provided for completeness of Core services insides.
    /// </remarks>
    internal bool ForInspection { get; init; }

    /// <summary>
    /// Reports the number of licences used by this instance of the client application.
    /// </summary>
    /// <param name="data">
    /// Client-specific data that is normally stored along with license usage and the ip number of the client in the server log.
    /// This data can later be queried via the Central Controller with license usage statistics.
    /// </param>
    /// <returns>true if the license was successfully used; otherwise, false.</returns>
    /// <exception cref="RpcException">Thrown if an error occurs while communicating with the server.</exception>

    public bool Used(string data, CancellationToken ct = default)
    {
        // A released license cannot be used. This returns false without a call and leaves
        // LastException untouched.
        if (State == CoreLicenseStateEnum.Released)
            return false;

        CoreError result;

        if (State == CoreLicenseStateEnum.Offline)
        {
            try
            {
                LastException = null;

                // Data unchanged: no server round-trip needed
                if (Data == data)
                {
                    return true;
                }

                // Google.Protobuf string fields reject null, so a null value is sent as an empty
                // string. Data itself keeps the null.
                result = _licenseClient.SetLicenseData(
                    new SetDataRequest{ LicenseToken = Token, Data = data ?? string.Empty },
                    _coreClient.GetMetadata(), null, ct);

                // Data takes the new value even when the reply is not Ok. A later call with the
                // same value is then treated as unchanged and is not resent.
                Data = data;
                if (result.ResultCode != CALL_RESULT.Ok)
                    LastException = _coreClient.ProcessResultError(result, nameof(CoreLicense), nameof(UsedAsync), ForInspection);

                // LastUse is stamped after any server reply, Ok or not. Only an RpcException
                // leaves it unchanged.
                LastUse = DateTime.UtcNow;
                return result.ResultCode == CALL_RESULT.Ok;
            }
            catch (RpcException rex)
            {
                _logger.LogDebug(rex, nameof(Used));
                // Transport failures are thrown wrapped, while non-Ok replies come back as false
                // with LastException set.
                throw rex.WrapForClient();
            }
        }

        // ── Online default path: two sub-cases ──────────────────────────────
        try
        {
            LastException = null;

            // Unchanged data sends a plain Use. Changed data goes through UseWithData, which
            // carries the new value in the same call.
            if (Data == data)
            {
                result = _licenseClient.Use(
                    new UseRequest { LicenseToken = Token },
                    _coreClient.GetMetadata(), null, ct);
            }
            else
            {
                result = _licenseClient.UseWithData(
                    new SetDataRequest { LicenseToken = Token, Data = data ?? string.Empty },
                    _coreClient.GetMetadata(), null, ct);

                Data = data;
            }

            if (result.ResultCode != CALL_RESULT.Ok)
                LastException = _coreClient.ProcessResultError(result, nameof(CoreLicense), nameof(Used), ForInspection);
            
            LastUse = DateTime.UtcNow;
            return result.ResultCode == CALL_RESULT.Ok;
        }
        catch (RpcException rex)
        {
            _logger.LogDebug(rex, nameof(Used));
            throw rex.WrapForClient();
        }
    }

    public async Task<bool> UsedAsync(string data, CancellationToken ct = default)
    {
        if (State == CoreLicenseStateEnum.Released) return false;

        if (State == CoreLicenseStateEnum.Offline)
        {
            try
            {
                LastException = null;

                // ── Offline path ────────────────────────────────────────────────
                if (Data == data)
                {
                    return true;
                }

                CoreError setDataResult = await _licenseClient.SetLicenseDataAsync(
                    new SetDataRequest { LicenseToken = Token, Data = data ?? string.Empty },
                    _coreClient.GetMetadata(), null, ct).ConfigureAwait(false);

                Data = data;
                if (setDataResult.ResultCode != CALL_RESULT.Ok)
                    LastException = _coreClient.ProcessResultError(setDataResult, nameof(CoreLicense), nameof(UsedAsync), ForInspection);

                LastUse = DateTime.UtcNow;
                return setDataResult.ResultCode == CALL_RESULT.Ok;
            }
            catch (RpcException rex)
            {
                _logger.LogDebug(rex, nameof(Used));
                throw rex.WrapForClient();
            }
        }

        // ── Online path: two sub-cases ──────────────────────────────────────
        try
        {
            LastException = null;

            CoreError useResult;

            if (Data == data)
            {
                useResult = await _licenseClient.UseAsync(
                    new UseRequest { LicenseToken = Token },
                    _coreClient.GetMetadata(), null, ct).ConfigureAwait(false);
            }
            else
            {
                useResult = await _licenseClient.UseWithDataAsync(
                    new SetDataRequest { LicenseToken = Token, Data = data ?? string.Empty },
                    _coreClient.GetMetadata(), null, ct).ConfigureAwait(false);

                Data = data;
            }

            if (useResult.ResultCode != CALL_RESULT.Ok)
                LastException = _coreClient.ProcessResultError(useResult, nameof(CoreLicense), nameof(UsedAsync), ForInspection);

            LastUse = DateTime.UtcNow;
            return useResult.ResultCode == CALL_RESULT.Ok;
        }
        catch (RpcException rex)
        {
            _logger.LogDebug(rex, nameof(Used));
            throw rex.WrapForClient();
        }
    }

    /// <summary>
    /// Sets an inter-license lock with the specified name for the current license.
    /// </summary>
    /// <remarks>
    /// Inter-license locks are used to prevent simultaneous use of more than one license.<br/>
    /// Calling this method switches the license for inter-license lock behavior. Repeated calls with different names will transfer the lock.<br/>
    /// </remarks>
    public void SetInterLicenseLock(string lockName, CancellationToken ct = default)
    {
        if (State == CoreLicenseStateEnum.Released)
            throw new InappropriateLicenseStateException(LicenseType, null, Token,
                $"Cannot set inter-license lock {lockName} for license token '{Token}'. The license is not currently owned by the requester and its state does not allow modification.");

        // There is no Offline check here, so setting a lock on an offline license still contacts
        // the server.
        LastException = null;

        try
        {
            CoreError result = _licenseClient.SetLock(
                new SetLockRequest { LicenseToken = Token, LockName = lockName },
                _coreClient.GetMetadata(), null, ct);

            // InterLicenseLock changes only on an Ok reply. A different name replaces the previous
            // one, which moves the lock.
            if (result.ResultCode == CALL_RESULT.Ok)
            {
                InterLicenseLock = lockName;
                return;
            }

            LastException = _coreClient.ProcessResultError(result, nameof(CoreLicense), nameof(SetInterLicenseLock), ForInspection);
            // A non-Ok reply is both stored in LastException and thrown, so callers of the lock
            // methods must catch rather than check a return value.
            throw LastException;
        }
        catch (RpcException rex)
        {
            _logger.LogDebug(rex, nameof(Used));
            throw rex.WrapForClient();
        }
    }

    public async Task SetInterLicenseLockAsync(string lockName, CancellationToken ct = default)
    {
        if (State == CoreLicenseStateEnum.Released)
            throw new InappropriateLicenseStateException(LicenseType, null, Token,
                $"Cannot set inter-license lock {lockName} for license token '{Token}'. The license is not currently owned by the requester and its state does not allow modification.");

        // An unchanged name returns without a call. The synchronous SetInterLicenseLock has no
        // such check and always contacts the server.
        if (InterLicenseLock == lockName) return;

        LastException = null;

        try
        {
            CoreError result = await _licenseClient.SetLockAsync(
                new SetLockRequest { LicenseToken = Token, LockName = lockName },
                _coreClient.GetMetadata(),
                cancellationToken: ct).ConfigureAwait(false);

            if (result.ResultCode == CALL_RESULT.Ok)
            {
                InterLicenseLock = lockName;
                return;
            }

            LastException = _coreClient.ProcessResultError(result, nameof(CoreLicense), nameof(SetInterLicenseLockAsync), ForInspection);
            throw LastException;
        }
        catch (RpcException rex)
        {
            _logger.LogDebug(rex, nameof(Used));
            throw rex.WrapForClient();
        }
    }

    /// <summary>
    /// Clears the inter-license lock for the current license if one is set.
    /// </summary>
    /// <remarks>
    /// If no inter-license lock is set, this method returns immediately without performing any action.
    /// Clearing an inter-license lock updates the <see cref="InterLicenseLock"/> property to <see langword="null"/>.
    /// </remarks>
    /// <exception cref="InappropriateLicenseStateException">
    /// Thrown if the license is in a <see cref="CoreLicenseStateEnum.Released"/> state.
    /// </exception>
    /// <exception cref="RpcException">
    /// Thrown if an error occurs while communicating with the server.
    /// </exception>
    public void ClearInterLicenseLock()
    {
        // With no lock set, this returns before the state check, so a released license without a
        // lock does not throw.
        if (InterLicenseLock is null) return;

        if (State == CoreLicenseStateEnum.Released)
            throw new InappropriateLicenseStateException(LicenseType, null, Token,
                $"Cannot clear inter-license lock for license token '{Token}'. The license is not currently owned by the requester or is not in a locked state.");

        try
        {
            LastException = null;

            // This call has no deadline and no cancellation token, unlike
            // ClearInterLicenseLockAsync.
            CoreError result = _licenseClient.ClearLock(
                new ClearLockRequest { LicenseToken = Token }, _coreClient.GetMetadata());

            if (result.ResultCode == CALL_RESULT.Ok)
            {
                InterLicenseLock = null;
                return;
            }

            LastException = _coreClient.ProcessResultError(result, nameof(CoreLicense), nameof(ClearInterLicenseLockAsync), true);
            throw LastException;
        }
        catch (RpcException rex)
        {
            _logger.LogDebug(rex, nameof(Used));
            throw rex.WrapForClient();
        }
    }

    public async Task ClearInterLicenseLockAsync(CancellationToken ct = default)
    {
        if (InterLicenseLock is null) return;

        if (State == CoreLicenseStateEnum.Released)
            throw new InappropriateLicenseStateException(LicenseType, null, Token,
                $"Cannot clear inter-license lock for license token '{Token}'. The license is not currently owned by the requester or is not in a locked state.");

        try
        {
            LastException = null;

            CoreError result = await _licenseClient.ClearLockAsync(
                new ClearLockRequest { LicenseToken = Token }, _coreClient.GetMetadata(), cancellationToken: ct).ConfigureAwait(false);

            if (result.ResultCode == CALL_RESULT.Ok)
            {
                InterLicenseLock = null;
                return;
            }

            LastException = _coreClient.ProcessResultError(result, nameof(CoreLicense), nameof(ClearInterLicenseLockAsync), true);
            throw LastException;
        }
        catch (RpcException rex)
        {
            _logger.LogDebug(rex, nameof(Used));
            throw rex.WrapForClient();
        }
    }

    /// <summary>
    /// Converts the current license to a dump object.
    /// </summary>
    /// <returns></returns>
    public LicenseDump ToDump()
    {
        // LastException is read once so the flag, type name and message in the dump all describe
        // the same exception, even if another call replaces it meanwhile.
        Exception? lastException = LastException;

        return new(
            LicenseType,
            Token,
            Data,
            InterLicenseLock,
            State,
            AutoRelease,
            ForInspection,
            _disposed,
            LastUse,
            lastException != null,
            lastException?.GetType().Name,
            lastException?.Message);
    }

	/// <summary>
	/// The snapshot holds only the exception's type name and message, not the exception object, so
	/// it can be logged or serialized as plain data.
	/// </summary>
	public readonly record struct LicenseDump(
        LicenseTypeEnum LicenseType,
        string Token,
        string? Data,
        string? InterLicenseLock,
        CoreLicenseStateEnum State,
        bool AutoRelease,
        bool ForInspection,
        bool Disposed,
        DateTime LastUse,
        bool HasLastException,
        string? LastExceptionType,
        string? LastExceptionMessage);
}
