using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Grpc.Core;
using Google.Protobuf.WellKnownTypes;
using Microsoft.Extensions.Logging;
using MivoNix.Client.Exceptions;
using MivoNix.Common;
using MivoNix.Common.Exceptions;
using MivoNix.Grpc.Proto;
using MivoNix.Grpc.Proto.Licenses;

namespace MivoNix.Client;

/// <summary>
/// Represents a license issued by the Control Core server.
/// </summary>
/// <remarks>Create instances of this class using <see cref="CoreClient.RequestLicenseAsync"/> method.</remarks>
public sealed class CoreLicense : LicenseDescriptor, IDisposable, IAsyncDisposable
{
	private readonly CoreClient _coreClient;
	private readonly LicensesClient _licenseClient;
	private readonly ILogger _logger;
	private volatile bool _disposed;

	/// <summary>
	/// Timestamp of last usage of the license.
	/// </summary>
	public DateTime LastUse { get; private set; } = DateTime.MinValue;

	/// <summary>
	/// Initializes a new instance of the <see cref="CoreLicense"/> class.
	/// </summary>
	/// <remarks>All the parameters are set by <see cref="CoreClient.RequestLicenseAsync"/> method.</remarks>
	internal CoreLicense(CoreClient coreClient, LicenseTypeEnum licenseType, string token, string data, string interLicenseLock, bool autoRelease, CoreLicenseStateEnum state) : base(licenseType, token, data, interLicenseLock)
	{
		_coreClient = coreClient;
		_logger = coreClient.CoreConnection.LoggerFactory.CreateLogger<CoreLicense>();
		_licenseClient = new LicensesClient(_coreClient.CoreConnection.GetChannel());
		AutoRelease = autoRelease;
		State = state;
	}

	/// <summary>
	/// Automatically release the license when the object is disposed. It is usually achieved by adding with using clause.
	/// If the <see cref="CoreClient"/> that issued the license has been configured with <see cref="CoreClientConfig.GoOfflineOnDispose"/>,
	/// the license is not released unless the release is forced.
	/// </summary>
	/// <remarks><para>Releasing a license does not guarantee it's actually returned - only requested. A decision whether to release the license is upon the Control Core server.</para>
	/// <para>Set to <c>false</c> to release the license manually.</para>
	/// </remarks>
	public bool AutoRelease { get; internal set; }

	/// <summary>
	/// Current state of the license.
	/// </summary>
	public CoreLicenseStateEnum State { get; internal set; }

	/// <summary>
	///     Releases the resources used by the object, irrespective of the value of
	///     <see cref="AutoRelease" />. Such release request will be sent anyway.
	///     Does nothing if repeatedly called.
	/// </summary>
	/// <remarks>
	///     note that the resources might not be actually released unless the feature's license is shared.
	/// </remarks>
	public void Dispose()
	{
		// _disposed is set only after the release call returns, so an exception from Release
		// leaves the object undisposed and a later Dispose tries again. Two threads racing here
		// can both send a release.
		if (_disposed) return;
		// forceRelease is false, so with AutoRelease off or GoOfflineOnDispose configured no
		// release request is sent, whatever the summary says.
		Release(false);
		_disposed = true;
	}

	/// <summary>
	/// Releases the resources used by the object, irrespective of the value of
	/// <see cref="AutoRelease" />. Such release request will be sent anyway.
	/// Does nothing if repeatedly called.
	/// </summary>
	/// <remarks>note that the resources might not be actually released unless the feature's license is shared.</remarks>
	public async ValueTask DisposeAsync()
	{
		// Same ordering as Dispose: the flag is set only after the awaited release completes.
		if (_disposed) return;
		await ReleaseAsync(false).ConfigureAwait(false);
		_disposed = true;
	}

	/// <summary>
	/// Gets the exception raised by the last operation.
	/// </summary>
	public Exception LastException { get; private set; }

	/// <summary>
	/// Whether the license is for inspecting.
	/// </summary>
	internal bool ForInspection { get; init; }

	#region Release

	/// <summary>
	/// Release the owned license or request the Control Core server to return a shared license.
	/// </summary>
	/// <param name="forceRelease">Override the <see cref="AutoRelease"/> setting.</param>
	/// <param name="timeoutMilliseconds">Time to wait for answer. Values less than <c>0</c> are ignored.</param>
	/// <returns><c>true</c> if the license has been released.</returns>
	/// <remarks>Releasing a license does not guarantee it's actually returned - only requested. A decision whether to release the license is upon the Control Core server.</remarks>
	public bool Release(bool forceRelease = false, int timeoutMilliseconds = -1, CancellationToken ct = default)
	{
		// An offline license was never held on the server, so releasing it is reported as success
		// without a call.
		if (State == CoreLicenseStateEnum.Offline)
		{
			_logger.LogTrace("Release of license {LicenseType}:{LicenseToken} in offline. OK", LicenseType, Token);
			return true;
		}
		// Repeated release is treated as success, which lets Dispose run after a manual Release.
		if (State == CoreLicenseStateEnum.Released)
		{
			_logger.LogDebug("Re-release of license {LicenseType}:{LicenseToken}, but OK", LicenseType, Token);
			return true;
		}

		// && binds tighter than ||. Without forceRelease, the call returns false when AutoRelease
		// is off or when the client has any GoOfflineOnDispose value, true or false alike. The
		// Released test here can no longer be true after the early return above.
		if (!forceRelease && !AutoRelease || State == CoreLicenseStateEnum.Released || !forceRelease && _coreClient.GoOfflineOnDispose.HasValue) return false;

		// Cleared before the call so that LastException describes only this attempt.
		LastException = null;
		try
		{
			// A timeout of 0 or less means no deadline; 500 gives a deadline 500 ms after the
			// current UTC time.
			var result = _licenseClient.ReleaseLicense(new StringValue { Value = Token }, _coreClient.GetMetadata(), timeoutMilliseconds > 0 ? DateTime.UtcNow.AddMilliseconds(timeoutMilliseconds) : null, ct);
			if (result.ResultCode == CALL_RESULT.OK)
			{
				// The local state changes only on an OK result; on failure the license stays in
				// its previous state and may be released again.
				State = CoreLicenseStateEnum.Released;
				// The server drops the inter-license lock together with the license, so the local
				// copy is cleared to match.
				InterLicenseLock = null;
				_logger.LogTrace("License {LicenseType}:{LicenseToken} released", LicenseType, Token);
				// Raised synchronously on the calling thread after the state has changed, so
				// handlers already see Released.
				OnReleased?.Invoke(this);
				return true;
			}
			else
				LastException = _coreClient.CoreConnection.ProcessResultError(result, nameof(CoreLicense), nameof(Release), true);
		}
		catch (RpcException e)
		{
			// A transport failure is stored rather than thrown, so Release reports failure only
			// through its return value.
			LastException = e.WrapForClient();
		}
		_logger.LogDebug(LastException, "InternalRelease");
		return false;
	}

	/// <summary>
	/// Raised only by a successful server release, never for the offline or already-released
	/// shortcuts.
	/// </summary>
	public event Action<CoreLicense> OnReleased;

	/// <inheritdoc cref="Release"/>
	public async Task<bool> ReleaseAsync(bool forceRelease = false, int timeoutMilliseconds = -1, CancellationToken ct = default)
	{
		if (State == CoreLicenseStateEnum.Offline)
		{
			_logger.LogTrace("Release of license {LicenseType}:{LicenseToken} in offline. OK", LicenseType, Token);
			return true;
		}

		if (State == CoreLicenseStateEnum.Released)
		{
			_logger.LogDebug("Re-return of license {LicenseType}:{LicenseToken}, but OK", LicenseType, Token);
			return true;
		}

		// Unlike Release, LastException is cleared before the AutoRelease check, so an early false
		// also wipes the previous error.
		LastException = null;
		if (!forceRelease && !AutoRelease || State == CoreLicenseStateEnum.Released || !forceRelease && _coreClient.GoOfflineOnDispose.HasValue) return false;

		try
		{
			var result = await _licenseClient.ReleaseLicenseAsync(new StringValue { Value = Token }, _coreClient.GetMetadata(), timeoutMilliseconds > 0 ? DateTime.UtcNow.AddMilliseconds(timeoutMilliseconds) : null, ct).ConfigureAwait(false);

			if (result.ResultCode == CALL_RESULT.OK)
			{
				State = CoreLicenseStateEnum.Released;
				InterLicenseLock = null;
				_logger.LogTrace("License {LicenseType}:{LicenseToken} returned", LicenseType, Token);
				OnReleased?.Invoke(this);
				return true;
			}
			else
				LastException = _coreClient.CoreConnection.ProcessResultError(result, nameof(CoreLicense), nameof(ReleaseAsync), true);
		}
		catch (RpcException e)
		{
			LastException = e.WrapForClient();
		}
		_logger.LogDebug(LastException, "InternalReleaseAsync");
		return false;
	}

	#endregion

	#region Used / UsedAsync

	/// <summary>
	/// Tell the Core server we have actually used the license either to try to initialize the feature or to obtain a certain number of tokens.
	/// </summary>
	/// <param name="data">A text data attached to the current use.</param>
	/// <returns><c>false</c> if there was a general error or the server did not acknowledge the command. <c>true</c> indicates the action was successful.</returns>
	public bool Used(string data, CancellationToken ct = default)
	{
		// A released license cannot report use; false is returned without touching LastException.
		if (State == CoreLicenseStateEnum.Released) return false;

		if (State == CoreLicenseStateEnum.Offline)
		{
			try
			{
				LastException = null;
				// Offline with unchanged data needs no server call, and LastUse is not updated on
				// this path.
				if (Data == data)
				{
					// No need to set. The license is only in memory (offline)
					return true;
				}

				// A null argument is sent as an empty string, while the local Data keeps the null.
				var result = _licenseClient.SetLicenseData(new SetDataRequest { LicenseToken = Token, Data = data ?? string.Empty }, _coreClient.GetMetadata(), cancellationToken: ct);
				// Data is updated before the result is checked, so a rejected call still changes
				// the local copy and the next call with the same value skips the server.
				Data = data;
				if (result.ResultCode != CALL_RESULT.OK) LastException = _coreClient.CoreConnection.ProcessResultError(result, nameof(CoreLicense), nameof(UsedAsync), ForInspection);
				// LastUse advances on every answered call, even one the server rejected.
				LastUse = DateTime.UtcNow;
				return result.ResultCode == CALL_RESULT.OK;
			}
			catch (RpcException e)
			{
				_logger.LogDebug(e, nameof(Used));
				// Server rejections are returned as false, while transport failures are thrown as
				// wrapped client exceptions.
				throw e.WrapForClient();
			}
		}
		try
		{
			LastException = null;
			CoreError result;
			// Unchanged data sends a plain use; changed data sends it with the call so that use
			// and data are recorded together.
			if (Data == data)
				result = _licenseClient.Use(new UseRequest { LicenseToken = Token }, _coreClient.GetMetadata(), cancellationToken: ct);
			else
			{
				result = _licenseClient.UseWithData(new SetDataRequest { LicenseToken = Token, Data = data ?? string.Empty }, _coreClient.GetMetadata(), cancellationToken: ct);
				Data = data;
			}
			if (result.ResultCode != CALL_RESULT.OK) LastException = _coreClient.CoreConnection.ProcessResultError(result, nameof(CoreLicense), nameof(Used), ForInspection);
			LastUse = DateTime.UtcNow;
			return result.ResultCode == CALL_RESULT.OK;
		}
		catch (RpcException e)
		{
			_logger.LogDebug(e, nameof(Used));
			throw e.WrapForClient();
		}
	}

	/// <inheritdoc cref="Used"/>
	public async Task<bool> UsedAsync(string data, CancellationToken ct = default)
	{
		if (State == CoreLicenseStateEnum.Released) return false;

		if (State == CoreLicenseStateEnum.Offline)
		{
			try
			{
				LastException = null;
				if (Data == data)
				{
					// No need to set. The license is only in memory (offline)
					return true;
				}

				var result = await _licenseClient.SetLicenseDataAsync(new SetDataRequest { LicenseToken = Token, Data = data ?? string.Empty }, _coreClient.GetMetadata(), cancellationToken: ct).ConfigureAwait(false);
				Data = data;
				if (result.ResultCode != CALL_RESULT.OK) LastException = _coreClient.CoreConnection.ProcessResultError(result, nameof(CoreLicense), nameof(UsedAsync), ForInspection);
				LastUse = DateTime.UtcNow;
				return result.ResultCode == CALL_RESULT.OK;
			}
			catch (RpcException e)
			{
				_logger.LogDebug(e, nameof(Used));
				throw e.WrapForClient();
			}
		}
		try
		{
			LastException = null;
			CoreError result;
			if (Data == data)
				result = await _licenseClient.UseAsync(new UseRequest { LicenseToken = Token }, _coreClient.GetMetadata(), cancellationToken: ct).ConfigureAwait(false);
			else
			{
				result = await _licenseClient.UseWithDataAsync(new SetDataRequest { LicenseToken = Token, Data = data ?? string.Empty }, _coreClient.GetMetadata(), cancellationToken: ct).ConfigureAwait(false);
				Data = data;
			}
			if (result.ResultCode != CALL_RESULT.OK) LastException = _coreClient.CoreConnection.ProcessResultError(result, nameof(CoreLicense), nameof(UsedAsync), ForInspection);
			LastUse = DateTime.UtcNow;
			return result.ResultCode == CALL_RESULT.OK;
		}
		catch (RpcException e)
		{
			_logger.LogDebug(e, nameof(Used));
			throw e.WrapForClient();
		}
	}

	#endregion

	#region SetInterLicenseLock / ClearInterLicenseLock

	/// <summary>
	/// Locks changes to concurrent license consumption. In other words, once the license has touched by
	/// <see cref="Used" />, no concurrent instance can allocate additional floating licenses until the lock is cleared.
	/// This is needed to prevent consuming more licenses concurrently, which would exceed the number available in the
	/// pool.
	/// Requires the license to be issued in a read/write mode.
	/// <list type="bullet">
	///     <item>This implicitly acquires the license ownership by this client.</item>
	///     <item>Any other instance trying to use such a license will have to wait or time out.</item>
	/// </list>
	/// </summary>
	public void SetInterLicenseLock(string lockName, CancellationToken ct = default)
	{
		// Only the Released state is refused; Offline and other states go on to the server call.
		if (State == CoreLicenseStateEnum.Released)
			throw new InappropriateLicenseStateException(LicenseType, null, Token, $"Cannot set inter-license lock {lockName} for license token '{Token}'. The license is not currently owned by the requester and its state does not allow modification.");
		LastException = null;
		try
		{
			var result = _licenseClient.SetLock(new SetLockRequest { LicenseToken = Token, LockName = lockName }, _coreClient.GetMetadata(), cancellationToken: ct);
			if (result.ResultCode == CALL_RESULT.OK)
			{
				InterLicenseLock = lockName;
				return;
			}
			LastException = _coreClient.CoreConnection.ProcessResultError(result, nameof(CoreLicense), nameof(SetInterLicenseLock), ForInspection);
			// Unlike Release, a server rejection is thrown as well as stored in LastException.
			throw LastException;
		}
		catch (RpcException e)
		{
			_logger.LogDebug(e, nameof(Used));
			throw e.WrapForClient();
		}
	}

	/// <inheritdoc cref="SetInterLicenseLock(string,System.Threading.CancellationToken)"/>
	public async Task SetInterLicenseLockAsync(string lockName, CancellationToken ct = default)
	{
		if (State == CoreLicenseStateEnum.Released)
			throw new InappropriateLicenseStateException(LicenseType, null, Token, $"Cannot set inter-license lock {lockName} for license token '{Token}'. The license is not currently owned by the requester and its state does not allow modification.");

		// Repeating the current lock name skips the server call; the synchronous overload has no
		// such check and always calls.
		if (InterLicenseLock == lockName) return;

		LastException = null;
		try
		{
			var result = await _licenseClient.SetLockAsync(new SetLockRequest { LicenseToken = Token, LockName = lockName }, _coreClient.GetMetadata(), cancellationToken: ct).ConfigureAwait(false);
			if (result.ResultCode == CALL_RESULT.OK)
			{
				InterLicenseLock = lockName;
				return;
			}
			LastException = _coreClient.CoreConnection.ProcessResultError(result, nameof(CoreLicense), nameof(SetInterLicenseLockAsync), ForInspection);
			throw LastException;
		}
		catch (RpcException e)
		{
			_logger.LogDebug(e, nameof(Used));
			throw e.WrapForClient();
		}
	}

	/// <summary>
	/// Removes inter-license lock acquired by <see cref="SetInterLicenseLock"/>.
	/// </summary>
	public void ClearInterLicenseLock()
	{
		// With no lock held locally there is nothing to clear, so even a released license returns
		// quietly here.
		if (InterLicenseLock is null) return;

		if (State == CoreLicenseStateEnum.Released)
			throw new InappropriateLicenseStateException(LicenseType, null, Token, "Cannot clear inter-license lock for license token '" + Token + "'. The license is not currently owned by the requester or is not in a locked state.");

		try
		{
			LastException = null;
			// This call has no cancellation token, so it cannot be cancelled.
			var result = _licenseClient.ClearLock(new ClearLockRequest { LicenseToken = Token }, _coreClient.GetMetadata());
			if (result.ResultCode == CALL_RESULT.OK)
			{
				InterLicenseLock = null;
				return;
			}
			LastException = _coreClient.CoreConnection.ProcessResultError(result, nameof(CoreLicense), nameof(ClearInterLicenseLockAsync), true);
			throw LastException;
		}
		catch (RpcException e)
		{
			_logger.LogDebug(e, nameof(Used));
			throw e.WrapForClient();
		}
	}

	/// <inheritdoc cref="ClearInterLicenseLock()"/>
	public async Task ClearInterLicenseLockAsync(CancellationToken ct = default)
	{
		if (InterLicenseLock is null) return;

		if (State == CoreLicenseStateEnum.Released)
			throw new InappropriateLicenseStateException(LicenseType, null, Token, "Cannot clear inter-license lock for license token '" + Token + "'. The license is not currently owned by the requester or is not in a locked state.");

		try
		{
			LastException = null;
			var result = await _licenseClient.ClearLockAsync(new ClearLockRequest { LicenseToken = Token }, _coreClient.GetMetadata(), cancellationToken: ct).ConfigureAwait(false);
			if (result.ResultCode == CALL_RESULT.OK)
			{
				InterLicenseLock = null;
				return;
			}
			LastException = _coreClient.CoreConnection.ProcessResultError(result, nameof(CoreLicense), nameof(ClearInterLicenseLockAsync), true);
			throw LastException;
		}
		catch (RpcException e)
		{
			_logger.LogDebug(e, nameof(Used));
			throw e.WrapForClient();
		}
	}
	#endregion
}
