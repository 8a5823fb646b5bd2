/*
 * Acquires and releases a named mutex held by the core server over gRPC, and counts local holders
 * so that one server ownership can back several MutexLock handles. Wait and WaitAsync first take a
 * one-slot semaphore when re-entry is disabled. They then either confirm an ownership already held
 * through CheckOwning or ask for a new one through TakeMutex, store the returned token, and add a
 * MutexLock to the shared list. Disposing a MutexLock calls InternalRelease or
 * InternalReleaseAsync, which removes that handle and, once the list is empty and AutoRelease is
 * set, sends ReleaseMutex with the stored token. The semaphore slot taken by a wait is given back
 * on that wait's failing paths or in the finally of the matching release, so a handle that is
 * never disposed keeps the slot taken.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using Grpc.Core;
using Microsoft.Extensions.Logging;
using MivoNix.Client.Exceptions;
using MivoNix.Common;
using MivoNix.Grpc.Proto;

namespace MivoNix.Client
{
    /// <summary>
    /// Holds the state shared by every handle of one mutex name: the server token, the outstanding
    /// handles, the re-entry semaphore and the failed-release flag.
    /// </summary>
    sealed class CoreMutex : IDisposable, IAsyncDisposable
    {
        private readonly CoreConnection _coreConnection;
        private readonly CoreClient _coreClient;
        // this semaphore controls the reentrance lock when IsReEntryDisabled == true
        private SemaphoreSlim _semaphoreSlim =new SemaphoreSlim(1, 1);
        /// <summary>
        /// Every MutexLock returned by a wait and not yet released; all access goes through
        /// lock(_lockList) because waits and releases may run on different threads. Only an empty
        /// list lets a release reach the server.
        /// </summary>
        private readonly List<MutexLock> _lockList = new List<MutexLock>();
        private readonly Mutexes.MutexesClient _mutexClient;
        internal ILogger Logger { get; }
        /// <summary>
        /// Set just before a server release is tried and cleared only when it succeeds, so true
        /// means the server may still hold the mutex for this client after the local handles are
        /// gone. Waits use it to allow a CheckOwning even with re-entry disabled.
        /// </summary>
        private bool _remoteReleaseFailed = false;
        internal CoreMutex(CoreConnection coreConnection, CoreClient coreClient, string name, bool isReEntryDisabled, bool autoRelease)
        {
            Name = name;
            _coreConnection = coreConnection;
            _coreClient = coreClient;
            IsReEntryDisabled = isReEntryDisabled;
            Logger = _coreConnection.LoggerFactory.CreateLogger<CoreMutex>();
            _mutexClient = new Mutexes.MutexesClient(_coreConnection.GetChannel());
           AutoRelease = autoRelease;
        }

        /// <summary>
        /// Raised only after the server confirms a release, not for handles dropped while others
        /// remain.
        /// </summary>
        public event Action<CoreMutex> OnReleased;
        public string Name { get; }
        public bool IsReEntryDisabled { get; }

        /// <summary>
        /// Non-null means this client last knew itself to be the owner; set by a successful take or
        /// check, cleared only by a confirmed server release.
        /// </summary>
        public string Token { get; private set; } = null;

        /// <summary>
        /// Read at release time: when false, disposing the last handle keeps both the server mutex
        /// and Token.
        /// </summary>
        public bool AutoRelease { get; internal set; } 

        /// <summary>
        /// Blocking acquisition; a timeout of -1 waits without limit, and the limit bounds the
        /// semaphore wait and the server wait, both measured from the stopwatch started here.
        /// </summary>
        public MutexLock Wait(int waitTimeoutMilliseconds = -1, CancellationToken ct = default)
        {
            var sw = Stopwatch.StartNew();
            // Loops only when the server names this same client as owner; every other outcome
            // returns or throws.
            while (true)
            {
               
                ct.ThrowIfCancellationRequested();
                if (IsReEntryDisabled)
                {
                    // A false result counts as a timeout only if the elapsed time passed the
                    // limit. Otherwise it is reported as already owned; for example, a timeout of
                    // 0 that fails at once with 0 ms elapsed gives 0 < 0, which is false.
                    if (!_semaphoreSlim.Wait(waitTimeoutMilliseconds, ct))
                    {
                        if (waitTimeoutMilliseconds >= 0 && waitTimeoutMilliseconds < sw.ElapsedMilliseconds)
                        {
                            throw new TimeoutException();
                        }

                        throw new MutexAlreadyOwnedException(Name);
                    }
                }
                
                // A held token may be a live ownership, so it is confirmed with CheckOwning
                // instead of being taken again.
                if (Token  is not null)
                {
                    // With re-entry disabled and no failed release, a held token means the
                    // ownership was neither released nor lost, so the slot just taken is given
                    // back and the wait is refused.
                    if (!_remoteReleaseFailed && IsReEntryDisabled)
                    {
                        _semaphoreSlim.Release();
                        throw new MutexAlreadyOwnedException(Name);
                    }

                    //Check ownership
                    try
                    {
                        var getResult = _mutexClient.CheckOwning(new MutexRequest
                        {
                            OwnerToken = _coreClient.ClientToken,
                            MutexName = Name
                        }, _coreClient.GetMetadata());
                        // A blank token counts as not owning; the code then falls through to
                        // TakeMutex with the semaphore slot still held.
                        if (getResult.ResultCase == TakeMutexResponse.ResultOneofCase.MutexToken && 
                            !string.IsNullOrWhiteSpace(getResult.MutexToken))
                        {
                            Token = getResult.MutexToken;
                            // The flag is set only once the list has emptied, so clearing drops
                            // anything left from before, and this single new handle stands for the
                            // restored ownership.
                            if (_remoteReleaseFailed)
                            {
                                lock (_lockList)
                                    _lockList.Clear();
                                _remoteReleaseFailed = false;
                                Logger.LogInformation("Wait: owning of {MutexName} restored for {ClientToken}",
                                Name, _coreClient.ClientToken);
                            }
                            else
                                Logger.Log(_coreConnection.DebugLogLevel,
                                    "Wait: owning of {MutexName} confirmed for {ClientToken}",
                                    Name, _coreClient.ClientToken);
                            // Re-entrant path: one more handle on the same server ownership, with
                            // no further take sent to the server.
                            var mutexLock = new MutexLock(this);
                            lock (_lockList)
                                _lockList.Add(mutexLock);
                            return mutexLock;
                        }
                       
                    }
                    catch (RpcException ex)
                    {
                        if (IsReEntryDisabled)
                            _semaphoreSlim.Release();
                        Logger.LogWarning(ex, "CheckOwning for {MutexName}",Name);
                        throw ex.WrapForClient();
                    }
                }

                try
                {
                    // Without a client token the core cannot be asked; a recorded disconnect cause
                    // becomes the inner exception.
                    if (_coreClient.ClientToken is null)
                    {
                        if (IsReEntryDisabled)
                            _semaphoreSlim.Release();
                        if (_coreClient.DisconnectException != null)
                            throw new NotRegisteredException(_coreClient.DisconnectException);
                        throw new NotRegisteredException();
                    }
                    // The server waits up to WaitTimeoutMilliseconds itself; a gRPC deadline is
                    // set only for positive timeouts, so 0 and -1 send none. Cancelling ct ends
                    // the call with an RpcException caught below.
                    var getResult = _mutexClient.TakeMutex(new MutexRequest
                    {
                        OwnerToken = _coreClient.ClientToken,
                        MutexName = Name,
                        WaitTimeoutMilliseconds = waitTimeoutMilliseconds
                    }, _coreClient.GetMetadata(),
                    waitTimeoutMilliseconds <= 0 ? null : DateTime.UtcNow.AddMilliseconds(waitTimeoutMilliseconds),
                    ct);

                    // The new token replaces any stale one, and the handle is registered before it
                    // is returned.
                    if (getResult.ResultCase == TakeMutexResponse.ResultOneofCase.MutexToken)
                    {
                        Token = getResult.MutexToken;
                        var mutexLock = new MutexLock(this);
                        lock (_lockList) 
                            _lockList.Add(mutexLock);
                        Logger.Log(_coreConnection.DebugLogLevel,
                            "Wait: owning of {MutexName} taken by {ClientToken}",
                            Name, _coreClient.ClientToken);
                        return mutexLock;
                    }
                    // Checked only after an unsuccessful take and against total elapsed time
                    // across retries: with 500 and 520 ms elapsed this throws, while -1 never
                    // times out here.
                    if (waitTimeoutMilliseconds >= 0 && waitTimeoutMilliseconds < sw.ElapsedMilliseconds)
                    {
                        if (IsReEntryDisabled)
                            _semaphoreSlim.Release();
                        throw new TimeoutException();
                    }
                    // The server reports this same client as the owner, for example from a session
                    // not yet expired. The wait is retried, and because the loop takes the
                    // semaphore again, the count is given back first when re-entry is disabled.
                    if (getResult.Error.Owner?.Card?.OwnerId == _coreClient.ClientId)
                    {
                        Logger.Log(_coreConnection.DebugLogLevel,
                            "Wait: trying to get {MutexName} again", Name);
                        if (IsReEntryDisabled)
                            _semaphoreSlim.Release();
                        continue;
                    }

                    // Both remaining failures give the slot back first. An error naming another
                    // owner becomes GettingMutexException; any other core error is turned into an
                    // exception by ProcessResultError and thrown.
                    if (IsReEntryDisabled)
                        _semaphoreSlim.Release();

                    if (getResult.Error.Owner != null)
                        throw new GettingMutexException(getResult.Error);
                    throw _coreConnection.ProcessResultError(getResult.Error.CoreError, "CoreMutex", "Wait", false);
                }
                catch (RpcException ex)
                {
                    // Only RPC failures land here; the exceptions thrown above in this try are not
                    // RpcException, so they pass through with the slot already returned.
                    Logger.LogError(ex, "Wait for {MutexName}", Name);
                    if (IsReEntryDisabled)
                        _semaphoreSlim.Release();
                    throw ex.WrapForClient();
                }
            }
        }

        /// <summary>
        /// Asynchronous form of Wait with the same steps, plus acceptDisconnectedMode, which lets
        /// an unregistered client take the lock locally instead of failing.
        /// </summary>
        public async Task<MutexLock> WaitAsync(int waitTimeoutMilliseconds = -1, CancellationToken ct = default, bool acceptDisconnectedMode = false)
        {
            var sw = Stopwatch.StartNew();
            while (true)
            {
               
                ct.ThrowIfCancellationRequested();
                if (IsReEntryDisabled)
                {
                    // Same slot and timeout rules as in Wait, awaited without blocking the thread.
                    if (!await _semaphoreSlim.WaitAsync(waitTimeoutMilliseconds, ct).ConfigureAwait(false))
                    {
                        if (waitTimeoutMilliseconds >= 0 && waitTimeoutMilliseconds < sw.ElapsedMilliseconds)
                        {
                            throw new TimeoutException();
                        }
                        throw new MutexAlreadyOwnedException(Name);
                    }
                }
               
                if (Token is not null)
                {
                    if (!_remoteReleaseFailed && IsReEntryDisabled)
                    {
                        _semaphoreSlim.Release();
                        throw new MutexAlreadyOwnedException(Name);
                    }

                    //Check ownership
                    try
                    {
                        var result = await _mutexClient.CheckOwningAsync(new MutexRequest
                        {
                            OwnerToken = _coreClient.ClientToken,
                            MutexName = Name
                        }, _coreClient.GetMetadata()).ConfigureAwait(false);
                        
                        if(result.ResultCase == TakeMutexResponse.ResultOneofCase.MutexToken && 
                           !string.IsNullOrWhiteSpace(result.MutexToken))
                        {
                            Token = result.MutexToken;
                            if (_remoteReleaseFailed)
                            {
                                lock (_lockList)
                                    _lockList.Clear();
                                _remoteReleaseFailed = false;
                                Logger.LogInformation("WaitAsync: owning of {MutexName} restored for {ClientToken}",
                                Name, _coreClient.ClientToken);
                            }
                            else
                                Logger.Log(_coreConnection.DebugLogLevel,
                                    "WaitAsync: owning of {MutexName} confirmed for {ClientToken}",
                                    Name, _coreClient.ClientToken);

                            var mutexLock = new MutexLock(this);
                            lock (_lockList)
                                _lockList.Add(mutexLock);
                            return mutexLock;
                        }                     
                    }
                    catch (RpcException ex)
                    {
                        Logger.LogWarning(ex, "CheckOwningAsync for {MutexName}",Name);
                        if (IsReEntryDisabled)
                            _semaphoreSlim.Release();
                        throw ex.WrapForClient();
                    }
                }
                try
                {
                    if (_coreClient.ClientToken is null)
                    {
                        // Disconnected mode: the lock holds in this process only (no token, so its
                        // release asks nothing of the core).
                        if (acceptDisconnectedMode)
                        {
                            Logger.LogWarning("WaitAsync: {MutexName} taken locally, the client is not registered", Name);
                            // With re-entry disabled, the semaphore slot taken above stays held
                            // until this handle is disposed.
                            var localLock = new MutexLock(this);
                            lock (_lockList)
                                _lockList.Add(localLock);
                            return localLock;
                        }
                        if (IsReEntryDisabled)
                            _semaphoreSlim.Release();
                        if (_coreClient.DisconnectException != null)
                            throw new NotRegisteredException(_coreClient.DisconnectException);
                        throw new NotRegisteredException();
                    }
                    // The gRPC deadline falls 100 ms after the server-side wait; for example, 2000
                    // gives a deadline 2100 ms ahead, so the server's own timeout reply can arrive
                    // before the call is cut off.
                    var result = await _mutexClient.TakeMutexAsync(new MutexRequest
                    {
                        OwnerToken = _coreClient.ClientToken,
                        MutexName = Name,
                        WaitTimeoutMilliseconds = waitTimeoutMilliseconds
                    }, _coreClient.GetMetadata(),
                    waitTimeoutMilliseconds <= 0 ? null : DateTime.UtcNow.AddMilliseconds(waitTimeoutMilliseconds + 100),
                    ct).ConfigureAwait(false);
                    if (result.ResultCase == TakeMutexResponse.ResultOneofCase.MutexToken)
                    {
                        Token = result.MutexToken;
                        var mutexLock = new MutexLock(this);
                        lock (_lockList)
                            _lockList.Add(mutexLock);
                        Logger.Log(_coreConnection.DebugLogLevel,
                            "WaitAsync: owning of {MutexName} taken by {ClientToken}",
                            Name, _coreClient.ClientToken);
                        return mutexLock;
                    }

                    if (waitTimeoutMilliseconds >= 0 && waitTimeoutMilliseconds < sw.ElapsedMilliseconds)
                    {
                        if (IsReEntryDisabled)
                            _semaphoreSlim.Release();
                        // When the server named the current owner, the timeout message includes
                        // it.
                        if (result.ResultCase == TakeMutexResponse.ResultOneofCase.Error && result.Error?.Owner is not null)
                        {
                            throw new TimeoutException($"The mutex wait timeout. The mutex is occupied by {result.Error.Owner}");
                        }
                        throw new TimeoutException();
                    }
                    // Same self-owner retry as in Wait; the next take sends the full timeout to
                    // the server again, but elapsed time from the first pass still counts locally.
                    if (result.Error.Owner?.Card?.OwnerId == _coreClient.ClientId)
                    {
                        Logger.Log(_coreConnection.DebugLogLevel,
                            "WaitAsync: trying to get {MutexName} again", Name);
                        if (IsReEntryDisabled)
                            _semaphoreSlim.Release();
                        continue;
                    }

                    if (IsReEntryDisabled)
                        _semaphoreSlim.Release();
                    if (result.Error.Owner != null)
                        throw new GettingMutexException(result.Error);
                    throw _coreConnection.ProcessResultError(result.Error.CoreError, "CoreMutex", "WaitAsync", false);
                }
                catch (RpcException ex)
                {
                    // Cancellation through ct arrives as a Cancelled status and is logged at debug
                    // level only; any other status is logged as an error. Both give the slot back
                    // and rethrow wrapped.
                    if(ex.StatusCode == StatusCode.Cancelled)
                        Logger.LogDebug(ex, "WaitAsync for mutex {MutexName} is cancelled", Name);
                    else
                        Logger.LogError(ex, "WaitAsync for mutex {MutexName}",Name);

                    if (IsReEntryDisabled)
                        _semaphoreSlim.Release();
                    throw ex.WrapForClient();
                }
            }
        }

        /// <summary>
        /// Called from MutexLock disposal. It releases the server mutex only when this handle was
        /// registered, it was the last one, AutoRelease is on and a token exists; with re-entry
        /// disabled, the finally returns the slot whatever happens.
        /// </summary>
        internal async Task InternalReleaseAsync(MutexLock mutexLock,
            CancellationToken ct = default, int timeoutMilliseconds = -1)
        {
            try
            {
                lock (_lockList)
                {
                    // An unknown handle, such as one dropped when ownership was restored, releases
                    // nothing on the server.
                    if (!_lockList.Remove(mutexLock))
                        return;

                    // Example: two waits with re-entry allowed give two handles. Disposing the
                    // first leaves one, so no RPC is sent; disposing the second sends
                    // ReleaseMutex.
                    if (_lockList.Count > 0 || !AutoRelease)
                        return;
                }

                if (Token is null)
                    return;
                // Marked before the call, so any exit short of a confirmed release leaves the flag
                // set and Token kept for the next wait to check. This covers an unregistered
                // client, a deadline or a core error.
                _remoteReleaseFailed = true;
                try
                {
                    if (_coreClient.ClientToken is null)
                        return;
                    // A positive timeoutMilliseconds becomes a gRPC deadline; otherwise the call
                    // has none.
                    var result = await _mutexClient.ReleaseMutexAsync(new MutexRelease
                        {
                            OwnerToken = _coreClient.ClientToken,
                            MutexToken = Token
                        }, _coreClient.GetMetadata(), timeoutMilliseconds > 0
                            ? DateTime.UtcNow.AddMilliseconds(timeoutMilliseconds)
                            : null,
                        cancellationToken: ct).ConfigureAwait(false);
                        // Only CrNone clears the token and flag and raises OnReleased; any other
                        // result becomes an exception from ProcessResultError.
                        if (result.ResultCode == CALL_RESULT.CrNone)
                        {
                            Token = null;
                            _remoteReleaseFailed = false;
                            Logger.Log(_coreConnection.DebugLogLevel,
                    "InternalReleaseAsync: owning of {MutexName} released from {ClientToken}",
                    Name, _coreClient.ClientToken);
                            OnReleased?.Invoke(this);
                        }
                        else throw _coreConnection.ProcessResultError(result, "CoreMutex", "InternalReleaseAsync", false);
                }
                catch (OperationCanceledException) { } //Set _remoteReleaseFailed = true; it will auto-release on the server side
                catch (RpcException ex)
                {
                    Logger.LogError(ex, "ReleaseAsync");
                    throw ex.WrapForClient();
                }
            }
            finally
            {
                if (IsReEntryDisabled)
                    _semaphoreSlim.Release();
            }
        }
       
        /// <summary>
        /// Blocking form of InternalReleaseAsync, with the same order of checks and the same flag
        /// handling.
        /// </summary>
        internal void InternalRelease(MutexLock mutexLock,
            int timeoutMilliseconds = -1, CancellationToken ct = default)
        {
            try
            {
                lock (_lockList)
                {
                    if (!_lockList.Remove(mutexLock))
                        return;

                    if (_lockList.Count > 0 || !AutoRelease)
                        return;
                }

                if (Token is null)
                    return;
                _remoteReleaseFailed = true;
                try
                {
                    if (_coreClient.ClientToken is null)
                        return;
                    var result = _mutexClient.ReleaseMutex(new MutexRelease
                        {
                            OwnerToken = _coreClient.ClientToken,
                            MutexToken = Token
                        }, _coreClient.GetMetadata(), timeoutMilliseconds > 0
                            ? DateTime.UtcNow.AddMilliseconds(timeoutMilliseconds)
                            : null,
                        ct);
                    if (result.ResultCode == CALL_RESULT.CrNone)
                    {
                        Token = null;
                        _remoteReleaseFailed = false;
                        Logger.Log(_coreConnection.DebugLogLevel,
                    "InternalRelease: owning of {MutexName} released from {ClientToken}",
                    Name, _coreClient.ClientToken);
                        OnReleased?.Invoke(this);
                    }
                    else throw _coreConnection.ProcessResultError(result, "CoreMutex", "InternalRelease", false);
                }
                catch (OperationCanceledException) { } //Set _remoteReleaseFailed = true; it will auto-release on the server side
                catch (RpcException ex)
                {
                    Logger.LogError(ex, "Release");
                    throw ex.WrapForClient();
                }
            }
            finally
            {
                if (IsReEntryDisabled)
                    _semaphoreSlim.Release();
            }
        }

        /// <summary>
        /// Releases every handle still registered. The list is copied under the lock first because
        /// each disposal removes its handle from that same list through InternalRelease.
        /// </summary>
        public void Dispose()
        {
            MutexLock[] mutexLocks;
            lock (_lockList)
            {
                mutexLocks = _lockList.ToArray();
            }

            foreach (var mutexLock in mutexLocks)
            {
                try
                {
                    // Errors are caught per handle, so one failing release does not stop the rest.
                    mutexLock.Dispose();
                }
                catch (ObjectDisposedException)
                {
                }
                catch (Exception ex)
                {
                    Logger.LogError(ex, "mutexLock.Dispose()");
                }
            }
        }

        
        /// <summary>
        /// Async form of Dispose, awaiting each handle's release one after another.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
            MutexLock[] mutexLocks;
            lock (_lockList)
            {
                mutexLocks = _lockList.ToArray();
            }

            foreach (var mutexLock in mutexLocks)
            {
                try
                {
                    await mutexLock.DisposeAsync().ConfigureAwait(false);
                }
                catch (ObjectDisposedException)
                {
                }
                catch (Exception ex)
                {
                    Logger.LogError(ex, "mutexLock.DisposeAsync()");
                }
            }
        }

    }
}
