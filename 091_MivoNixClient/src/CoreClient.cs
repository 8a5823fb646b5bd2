/*
 * Manages one client's session with a core service over gRPC: registration, periodic alive
 * confirmations, offline mode, licenses, named mutexes, job queues and statistics objects. Connect
 * registers an identity and gets back a token, which is kept in shared call metadata that every
 * later call sends. After each reply the alive timer re-arms itself and makes sure the
 * control-channel task is running. Licenses, mutexes, job queues and statistics objects are
 * tracked in locked collections, so Disconnect, GoOffline and Dispose can dispose them before the
 * token is dropped. Dispose either goes offline for a reserved duration or unregisters, and only
 * after that marks the instance disposed.
 */
using System.Runtime.CompilerServices;
using System.Threading.Channels;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using Microsoft.Extensions.Logging;
using MivoNix.Client.Exceptions;
using MivoNix.Common;
using MivoNix.Grpc.Proto;
using BelbeRix;

namespace MivoNix.Client
{
    /// <summary>
    /// Essential core client class<br/>
    /// All other client classes are created through the methods of this class.
    /// </summary>
    public sealed partial class CoreClient : IDisposable, IAsyncDisposable
    {
        /// <summary>
        /// The Value flag is the disposed marker: it becomes true only as the last step of Dispose
        /// or DisposeAsync, and CheckDispose, StartAliveTimer and the timer callback read it.
        /// </summary>
        private readonly StrongBox<bool> _lockObjAndDisposed = new StrongBox<bool>(); // object lock & CoreClient disposed
        private readonly Owners.OwnersClient _client; // gRPC client for core services
        private readonly Licenses.LicensesClient _licenseClient;
        /// <summary>
        /// Started by StartAliveConfirmations when the control channel is enabled and no unfinished
        /// task exists; set back to null by StopControlChannel or StopControlChannelAsync.
        /// </summary>
        private Task? _controlChannel; // ControlActionAsync task
        private CancellationTokenSource? _controlChannelCancellation; // CancellationTokenSource to stop ControlActionAsync task
        private readonly ILogger _logger;
        /// <summary>
        /// Created dormant and re-armed only as a one-shot timer with an infinite period, so a new
        /// alive round is scheduled only after the previous reply has been handled.
        /// </summary>
        private readonly System.Threading.Timer _aliveTimer; // Timer object to send Alive message to core
        /// <summary>
        /// Null until ConnectAsync, Connect or ReturnOnlineAsync builds it. It holds the client id,
        /// the alias and, once known, the token, and GetMetadata adds the trace identifier to this
        /// same instance before each call.
        /// </summary>
        private Metadata? _metadataBase;
        /// <summary>
        /// Recomputed after each successful alive reply as half the time left until the server's
        /// next refresh term; volatile because the timer callback writes it on a thread-pool
        /// thread.
        /// </summary>
        private volatile int _aliveTimerDelayMilliseconds = 1000; // Task delay for  messages to the core
        /// <summary>
        /// Set at the start of Dispose and DisposeAsync, before the disposed flag, so the alive
        /// timer stops re-arming while the closing calls still run.
        /// </summary>
        private volatile bool _disposing;
        /// <summary>
        /// Three-way switch: true never starts the control channel, false enables it regardless of
        /// the connection setting, and null defers to CoreConnection.DisableControlChannel.
        /// </summary>
        private readonly bool? _localDisableControlChannel; // local explicit use or not of the control channel
        /// <summary>
        /// Holds the non-process licenses this client registered, while the process license lives
        /// only in ProcessLicense; the list also serves as its own lock object.
        /// </summary>
        private readonly List<CoreLicense> _allLicenses = new List<CoreLicense>(); // local temp store for all licenses
        /// <summary>
        /// Keyed by the mutex name in upper invariant form, so names that differ only in case share
        /// one CoreMutex.
        /// </summary>
        private readonly Dictionary<string, CoreMutex> _mutexes = new Dictionary<string, CoreMutex>(); // local temp store for mutexes
        private readonly Channel<string> _internalSendChannel = Channel.CreateUnbounded<string>();
        private readonly List<CoreJobQueue> _jobQueues = new List<CoreJobQueue>(); // local temp store for core job queues
        private readonly List<CoreStat> _coreStats = new List<CoreStat>(); // local temp store for core statistics
        /// <summary>
        /// Set by a successful ReserveOfflineMode call or by ReturnOnlineAsync and cleared by
        /// RemoveOfflineReservation; a positive value makes Dispose go offline instead of
        /// disconnecting.
        /// </summary>
        private TimeSpan? _goOfflineOnDispose = null;
        /// <summary>
        /// Set by a successful GoOffline or GoOfflineAsync and cleared by ReturnOnlineAsync once
        /// the license list has been read.
        /// </summary>
        private bool _offline = false;

        /// <summary>CoreConnection</summary>
        public CoreConnection CoreConnection { get; }

        /// <summary>Client type</summary>
        public OwnerTypeEnum? ClientType { get; private set; }

        /// <summary>Client token</summary>
        public string? ClientToken { get; private set; }

        /// <summary>Client Id</summary>
        public string? ClientId { get; private set; }

        /// <summary>Client Alias</summary>
        public string? ClientAlias { get; private set; }

        /// <summary>Client current state</summary>
        public CoreClientStateEnum ClientState
        {
            get
            {
                // The checks run in this order, so a disposed client reports Disposed even if it
                // still holds a token. Without a token the result is Disconnected, which includes
                // the state after GoOffline clears the token. Offline is returned only while a
                // token is held and the offline flag is set.
                if (_lockObjAndDisposed.Value) return CoreClientStateEnum.Disposed;
                if (ClientToken == null) return CoreClientStateEnum.Disconnected;
                if (_offline) return CoreClientStateEnum.Offline;
                if (ClientId != null) return CoreClientStateEnum.Connected;
                return CoreClientStateEnum.Disconnected;
            }
        }

        /// <summary>Planned duration of offline mode</summary>
        public TimeSpan? GoOfflineOnDispose => _goOfflineOnDispose;

        /// <summary>Process license</summary>
        public CoreLicense? ProcessLicense { get; private set; }

        /// <summary>All non-process licenses (copy)<br/>To populate the request before waiting for a license</summary>
        public CoreLicense[] AllLicenses
        {
            get
            {
                // Returns a snapshot taken under the list lock, so callers can enumerate it while
                // licenses are being added or released on other threads.
                lock (_allLicenses) return _allLicenses.ToArray();
            }
        }

        /// <summary>
        /// The constructor builds the logger and the gRPC clients but does not contact the core;
        /// the client stays Disconnected until Connect, ConnectAsync or ReturnOnlineAsync succeeds.
        /// </summary>
        internal CoreClient(CoreConnection coreConnection, bool? disableControlChannel = null)
        {
            CoreConnection = coreConnection;
            _logger = coreConnection.LoggerFactory.CreateLogger(typeof(CoreClient));

            _localDisableControlChannel = disableControlChannel;

            // Both generated gRPC clients share the one channel provided by CoreConnection.
            var channel = CoreConnection.GetChannel();
            _client = new Owners.OwnersClient(channel);
            _licenseClient = new Licenses.LicensesClient(channel);

            // setup timer to send Alive message
            _aliveTimer = new System.Threading.Timer(AliveTimer, null, Timeout.Infinite, Timeout.Infinite);
        }

        /// <summary>
        /// Uses the stored base metadata. Before any connect call it is null, and the static
        /// overload then returns a fresh collection that holds only the trace identifier, if there
        /// is one.
        /// </summary>
        internal Metadata GetMetadata() => GetMetadata(_metadataBase);

        /// <summary>
        /// Makes the trace-identifier entry of the given metadata match
        /// TgExecutionContext.TraceIdentifier and returns that same instance, so the stored base
        /// metadata is updated in place. Example: with entry "a" and current value "b", the entry
        /// is replaced by "b"; with entry "a" and a null current value, the entry is removed and
        /// nothing is added.
        /// </summary>
        private static Metadata GetMetadata(Metadata? metadata)
        {
            if (metadata == null) metadata = new Metadata();

            // add trace identifier to metadata
            var traceMetadataKey = "X-Ixtarel-TraceIdentifier".ToLowerInvariant();
            // The key was lower-cased because gRPC metadata keys are lowercase, so this ordinal
            // search finds an entry that an earlier call added.
            var traceMetadata = metadata.FirstOrDefault(x => string.Equals(x.Key, traceMetadataKey, StringComparison.Ordinal));
            var traceIdentifier = TgExecutionContext.TraceIdentifier;
            // Three outcomes: with no entry and an identifier, it is added; with an entry equal to
            // the identifier, nothing changes; with a different entry or a null identifier, the
            // old entry is removed and the new one is added only when it exists.
            if (traceMetadata == null)
            {
                if (traceIdentifier != null)
                    metadata.Add(traceMetadataKey, traceIdentifier);
            }
            else if (!string.Equals(traceIdentifier, traceMetadata.Value, StringComparison.Ordinal))
            {
                metadata.Remove(traceMetadata);
                if (traceIdentifier != null)
                    metadata.Add(traceMetadataKey, traceIdentifier);
            }

            return metadata;
        }

        /// <summary>Connect client</summary>
        /// <param name="clientType">Client type</param>
        /// <param name="clientId">Client Id</param>
        /// <param name="clientAlias">Client Alias</param>
        /// <param name="ct">Cancellation token</param>
        public async Task ConnectAsync(OwnerTypeEnum clientType, string? clientId = null, string? clientAlias = null, CancellationToken ct = default)
        {
            // Registration runs in this order: disposal and shutdown checks, a guard against an
            // existing identity, Register with metadata that has no token yet, a rebuild of the
            // metadata with the returned token, one Alive call, then the start of the timer and
            // the control channel. Alive and all later calls identify the client by the token in
            // that metadata, so each step needs the one before it.
            CheckDispose();

            var ct1 = CoreConnection.ShutdownRequestToken;
            // If shutdown has already been requested on the connection, the call stops before any
            // state is touched and throws an OperationCanceledException tied to the shutdown
            // token.
            if (ct1.IsCancellationRequested) throw new OperationCanceledException(CoreConnection.ShutdownRequestToken);

            // Cleared so that a failure recorded by an earlier session's alive timer does not get
            // attached to errors of this new session.
            DisconnectException = null;
            try
            {
                // ClientId is cleared only by the rollback paths here. Disconnect and GoOffline
                // clear only ClientToken, so a second connect on the same instance after them also
                // throws AlreadyRegisteredException.
                if (ClientId != null) throw new AlreadyRegisteredException();

                ClientType = clientType;
                ClientAlias = clientAlias;
                // Without a caller-supplied id a random GUID string is used, so each such connect
                // registers a distinct identity.
                ClientId = clientId ?? Guid.NewGuid().ToString();

                // Metadata sent before registration carries only the id and the alias, and an
                // absent alias is sent as an empty string.
                _metadataBase = new Metadata
                {
                    { "tgclientid", ClientId }, 
                    { "tgclientalias", ClientAlias ?? string.Empty }
                };

                var request = new OwnerCardMsg(ClientId, clientType, clientAlias);

                // The reply is a oneof holding either a token or an error record; the error branch
                // below turns the record into an exception through
                // CoreConnection.ProcessResultError.
                var result = await _client.RegisterAsync(request, GetMetadata(_metadataBase), null, ct).ConfigureAwait(false);
                if (result.ResultCase == RegisterReply.ResultOneofCase.OwnerToken)
                {
                    ClientToken = result.OwnerToken;

                    // A new collection replaces the old one, and the trace identifier is added
                    // again by the next GetMetadata call.
                    _metadataBase = new Metadata
                    {
                        { "tgclientid", ClientId },
                        { "tgclienttoken", ClientToken },
                        { "tgclientalias", ClientAlias ?? string.Empty }
                    };
                }
                else
                {
                    // The identity is rolled back on a refused registration so that the client can
                    // connect again. An RpcException thrown before a token is stored rolls it back too.
                    ClientId = null;
                    ClientAlias = null;
                    ClientType = null;
                    throw CoreConnection.ProcessResultError(result.Error, nameof(CoreClient), nameof(ConnectAsync), false);
                }

                // The first Alive reply supplies NextRefreshTerm, from which
                // StartAliveConfirmations derives the first timer delay.
                var aliveResult = await _client.AliveAsync(new OwnerTokenRequest(ClientToken), GetMetadata(_metadataBase), null, ct);

                StartAliveConfirmations(aliveResult);

                _logger.LogDebug("Registered client {ClientId} ({ClientAlias}) with token {ClientToken}", ClientId, ClientAlias,
                    ClientToken);
            }
            catch (RpcException ex)
            {
                // The identity is rolled back only when no token was stored. If Register succeeded
                // but Alive failed, ClientId and ClientToken stay set, so ClientState reports
                // Connected and a new connect call throws AlreadyRegisteredException.
                if (ClientToken == null)
                {
                    ClientId = null;
                    ClientAlias = null;
                    ClientType = null;
                }
                _logger.LogTrace(ex, nameof(ConnectAsync));
                // The RpcException is logged at trace level and rethrown in whatever form
                // WrapForClient returns.
                throw ex.WrapForClient();
            }
        }

        /// <summary>Connect client</summary>
        /// <param name="clientType">Client type</param>
        /// <param name="clientId">Client Id</param>
        /// <param name="clientAlias">Client Alias</param>
        /// <param name="ct">Cancellation token</param>
        public void Connect(OwnerTypeEnum clientType, string? clientId = null, string? clientAlias = null, CancellationToken ct = default)
        {
            // Blocking twin of ConnectAsync with the same steps, order and rollback rules. It
            // calls the synchronous Register and Alive stubs, so the calling thread waits through
            // both round trips.
            CheckDispose();

            var ct1 = CoreConnection.ShutdownRequestToken;
            if (ct1.IsCancellationRequested) throw new OperationCanceledException(CoreConnection.ShutdownRequestToken);

            DisconnectException = null;
            try
            {
                if (ClientId != null) throw new AlreadyRegisteredException();

                ClientType = clientType;
                ClientAlias = clientAlias;
                ClientId = clientId ?? Guid.NewGuid().ToString();

                _metadataBase = new Metadata
                {
                    { "tgclientid", ClientId },
                    { "tgclientalias", ClientAlias ?? string.Empty }
                };

                var request = new OwnerCardMsg(ClientId, clientType, clientAlias);

                var result = _client.Register(request, GetMetadata(_metadataBase), null, ct);
                if (result.ResultCase == RegisterReply.ResultOneofCase.OwnerToken)
                {
                    ClientToken = result.OwnerToken;

                    _metadataBase = new Metadata
                    {
                        { "tgclientid", ClientId },
                        { "tgclienttoken", ClientToken },
                        { "tgclientalias", ClientAlias ?? string.Empty }
                    };
                }
                else
                {
                    ClientId = null;
                    ClientAlias = null;
                    ClientType = null;
                    throw CoreConnection.ProcessResultError(result.Error, nameof(CoreClient), nameof(Connect), false);
                }

                var aliveResult = _client.Alive(new OwnerTokenRequest(ClientToken), GetMetadata(_metadataBase), null, ct);

                StartAliveConfirmations(aliveResult);

                _logger.LogDebug("Registered client {ClientId} ({ClientAlias}) with token {ClientToken}", ClientId, ClientAlias,
                    ClientToken);
            }
            catch (RpcException ex)
            {
                if (ClientToken == null)
                {
                    ClientId = null;
                    ClientAlias = null;
                    ClientType = null;
                }
                _logger.LogTrace(ex, "Connect");
                throw ex.WrapForClient();
            }
        }

        /// <summary>
        /// Arms the next alive round and makes sure the control channel runs; it is called after
        /// Connect, after ReturnOnlineAsync and after every successful alive reply.
        /// </summary>
        private void StartAliveConfirmations(AliveReply aliveResult)
        {
            // The delay is half the time left until NextRefreshTerm, and anything under 1000 ms
            // becomes 500. Example: a term 8 s away gives 4000 ms; a term 1.6 s away gives 800,
            // which becomes 500; a term already past gives a negative value, which also becomes
            // 500.
            _aliveTimerDelayMilliseconds = (int)(aliveResult.NextRefreshTerm.ToDateTime().Subtract(DateTime.UtcNow).TotalMilliseconds * 0.5);
            if (_aliveTimerDelayMilliseconds < 1000) _aliveTimerDelayMilliseconds = 500;
            StartAliveTimer();

            // The control channel is on when the local switch is false, or when it is null and the
            // connection does not disable it; a local true keeps it off.
            if (_localDisableControlChannel != true && (_localDisableControlChannel == false || !CoreConnection.DisableControlChannel))
            {
                // A source that has already been canceled is disposed and replaced, because a
                // canceled source cannot be reset for a new task.
                if (_controlChannelCancellation?.IsCancellationRequested == true)
                {
                    _controlChannelCancellation?.Dispose();
                    _controlChannelCancellation = null;
                    _logger.Log(CoreConnection.DebugLogLevel, "StartAliveConfirmations: control channel canceller disposed for {ClientToken}", ClientToken);
                }
                if (_controlChannelCancellation == null) _controlChannelCancellation = new CancellationTokenSource();

                // A finished task is dropped so that a new ControlActionAsync run can start. A
                // task still running is left alone, so repeated calls from the timer do not start
                // a second one.
                if (_controlChannel?.IsCompleted == true)
                {
                    _controlChannel.Dispose();
                    _controlChannel = null;
                    _logger.Log(CoreConnection.DebugLogLevel, "StartAliveConfirmations: control channel disposed for {ClientToken}", ClientToken);
                }
                if (_controlChannel == null)
                {
                    // Task.Run places ControlActionAsync on the thread pool; the task is kept so
                    // the stop methods can cancel and await it.
                    _controlChannel = Task.Run(ControlActionAsync);
                    _logger.Log(CoreConnection.DebugLogLevel, "StartAliveConfirmations: control channel started for {ClientToken}", ClientToken);
                }
            }
        }

        /// <summary>
        /// Disarms the timer without disposing it, so StartAliveTimer can arm it again later; a
        /// callback already in progress keeps running.
        /// </summary>
        private void StopAliveTimer()
        {
            _aliveTimer.Change(Timeout.Infinite, Timeout.Infinite);
        }

        /// <summary>
        /// Arms a single alive round after the given delay, or after the last computed delay when
        /// none is given; a delay of 0 runs the round almost at once. Once disposal has begun it
        /// disarms the timer instead.
        /// </summary>
        private void StartAliveTimer(int? delayMilliseconds = null)
        {
            if (_lockObjAndDisposed.Value || _disposing)
            {
                StopAliveTimer();
                return;
            }

            var delay = delayMilliseconds ?? _aliveTimerDelayMilliseconds;

            // Timer.Change reports whether the update succeeded, and only a successful re-arm is
            // logged.
            if (_aliveTimer.Change(delay, Timeout.Infinite))
            {
                _logger.LogDebug("Start timer for {Delay} ms", delay);
            }
        }

        /// <summary>
        /// Timer callback for one alive round: it disarms the timer, sends Alive with the current
        /// token and, on a good reply, hands over to StartAliveConfirmations, which re-arms it.
        /// Being async void, it runs detached from any caller, so the failures of the call are
        /// caught and logged here rather than returned.
        /// </summary>
        private async void AliveTimer(object? state)
        {
            if (_lockObjAndDisposed.Value || _disposing) return;
            StopAliveTimer();
            // The warning flags an alive round that fires while ControlActionAsync is still
            // running; the round then proceeds anyway.
            if (_controlChannel?.IsCompleted == false) _logger.LogWarning("AliveTimer with running control channel");

            // The token is read once into a local, so the whole round uses one value even if
            // Disconnect or GoOffline clears the property meanwhile. With no token the round ends
            // and the timer stays disarmed.
            var clientToken = ClientToken;
            if (clientToken == null) return;

            try
            {
                var aliveResult = await _client.AliveAsync(new OwnerTokenRequest(clientToken), GetMetadata(_metadataBase));
                // Disposal may have begun during the await; in that case the reply is ignored and
                // nothing re-arms the timer.
                if (_lockObjAndDisposed.Value || _disposing) return;

                if (aliveResult.ResultCase == AliveReply.ResultOneofCase.Error)
                {
                    _logger.LogError("Auto alive commit for {OwnerToken} get error: {CoreError} [{State}] {ErrorText}",
                        clientToken, aliveResult.Error.ResultCode, aliveResult.Error.State, aliveResult.Error.ErrorText);

                    // For these three result codes the error is stored in DisconnectException and
                    // the round ends without re-arming, so no further alive calls are sent.
                    if (aliveResult.Error.ResultCode == CALL_RESULT.NoRegistered
                        || aliveResult.Error.ResultCode == CALL_RESULT.NoOwnerToken
                        || aliveResult.Error.ResultCode == CALL_RESULT.BrokenOwnerToken)
                    {
                        DisconnectException = CoreConnection.ProcessResultError(aliveResult.Error, nameof(CoreClient), "AliveTimer", false);
                        return;
                    }

                    // Any other core error is retried after 500 ms instead of the computed delay.
                    if (!_lockObjAndDisposed.Value && !_disposing) StartAliveTimer(500);
                    return;
                }

                StartAliveConfirmations(aliveResult);
            }
            catch (Exception ex)
            {
                // Failures during disposal are ignored. Otherwise the exception is logged as a
                // warning and the round is retried after 500 ms, so a brief outage does not end
                // the alive loop.
                if (_lockObjAndDisposed.Value || _disposing) return;
                _logger.LogWarning(ex, "Auto alive commit error for {OwnerToken}", clientToken);
                StartAliveTimer(500);
            }
        }

        /// <summary>Exception before disconnect</summary>
        public Exception? DisconnectException { get; private set; }

        /// <summary>Client return from offline</summary>
        /// <param name="clientToken">Client token</param>
        /// <param name="clientType">Client type</param>
        /// <param name="offlineDuration">Offline duration (null - no offline reservation)</param>
        /// <param name="clientId">Client Id</param>
        /// <param name="clientAlias">Client Alias</param>
        /// <param name="ct">Cancellation token</param>
        public async Task ReturnOnlineAsync(string clientToken, OwnerTypeEnum clientType, TimeSpan? offlineDuration = null, string? clientId = null, string? clientAlias = null, CancellationToken ct = default)
        {
            // Resumes a session that went offline, using the token the caller kept from it;
            // ClientId must still be null, so it fails on an instance that is already connected. A
            // null duration means no new offline reservation. The Online request carries only a
            // flag saying whether one is wanted, and the duration itself is stored locally for
            // Dispose.
            CheckDispose();
            // Null passes this check because a lifted comparison with null is false; zero and
            // negative durations are rejected.
            if (offlineDuration <= TimeSpan.Zero)
                throw new ArgumentException($"The planned duration of offline mode should be positive.", nameof(offlineDuration));

            DisconnectException = null;
            try
            {
                if (ClientId != null) throw new AlreadyRegisteredException();
                ClientType = clientType;
                ClientId = clientId ?? Guid.NewGuid().ToString();
                ClientAlias = clientAlias;

                // Unlike Connect, the metadata carries the token from the start, because Online is
                // itself called with the token from the earlier session.
                _metadataBase = new Metadata
                {
                    { "tgclientid", ClientId },
                    { "tgclienttoken", clientToken },
                    { "tgclientalias", ClientAlias ?? string.Empty }
                };

                var card = new OwnerCardMsg(ClientId, clientType, clientAlias);
                var request = new OnlineRequest(card, clientToken, offlineDuration != null);

                var aliveResult = await _client.OnlineAsync(request, GetMetadata(_metadataBase), null, ct).ConfigureAwait(false);
                // Any reply other than Data becomes an exception before ClientToken is stored, so
                // a refused return leaves ClientToken null; the catch below rolls back the
                // identity only for RpcException.
                if (aliveResult.ResultCase != AliveReply.ResultOneofCase.Data)
                    throw CoreConnection.ProcessResultError(aliveResult.Error, nameof(CoreClient), nameof(ReturnOnlineAsync), false);
                ClientToken = clientToken;
                _goOfflineOnDispose = offlineDuration;

                // Licenses the core still associates with this token are fetched and registered
                // locally with state RestoredFromOffline and auto-release off. They can then be
                // claimed by passing their token to GetLicenseAsync or
                // GetGdsConnectionLicenseAsync.
                var allLicenses = await _licenseClient.GetAllLicensesAsync(new StringValue { Value = ClientToken }, GetMetadata(_metadataBase), null, ct).ConfigureAwait(false);
                if (allLicenses.ResultCase != LicenseDescriptionsMsg.ResultOneofCase.Data)
                    throw CoreConnection.ProcessResultError(allLicenses.Error, nameof(CoreClient), nameof(ReturnOnlineAsync), false);
                // The offline flag is cleared only after the license list has been read; if that
                // fetch fails, the token has already been stored.
                _offline = false;
                foreach (var licenseDescriptionMsg in allLicenses.Data.Licenses)
                {
                    // RegisterLicense routes a process license among them to ProcessLicense rather
                    // than to the list.
                    RegisterLicense(licenseDescriptionMsg, CoreLicenseStateEnum.RestoredFromOffline, false);
                }

                // Alive confirmations and the control channel start from the Online reply, the
                // same way as after Connect.
                StartAliveConfirmations(aliveResult);
            }
            catch (RpcException ex)
            {
                if (ClientToken == null)
                {
                    ClientId = null;
                    ClientAlias = null;
                    ClientType = null;
                }
                _logger.LogTrace(ex, "ReturnOnlineAsync");
                throw ex.WrapForClient();
            }
        }

        // register owned license for internal control
        internal CoreLicense RegisterLicense(LicenseDescriptionMsg licenseDescriptionMsg, CoreLicenseStateEnum licenseState, bool autoRelease)
        {
            // Builds or reuses the local CoreLicense for a license description and hooks its
            // release event. The wire type, cast to LicenseTypeEnum, decides where the license
            // goes: a process license becomes ProcessLicense and is not added to the list, while
            // any other type is appended to _allLicenses. If the list already holds an entry with
            // the same token, that object is used instead of a new one.
            var licenseType = (LicenseTypeEnum)licenseDescriptionMsg.LicenseType;
            lock (_allLicenses)
            {
                var license = _allLicenses.FirstOrDefault(x => x.Token == licenseDescriptionMsg.LicenseToken) ?? new CoreLicense(this, licenseType,
                    licenseDescriptionMsg.LicenseToken, licenseDescriptionMsg.LicenseData, licenseDescriptionMsg.LicenseLock, autoRelease, licenseState);
                if (licenseType.IsProcessLicense())
                {
                    ProcessLicense = license;
                    license.OnReleased += OnProcessLicenseReleased;
                    return license;
                }

                _allLicenses.Add(license);
                license.OnReleased += OnLicenseReleased;
                return license;
            }
        }

        /// <summary>Disconnect client</summary>
        /// <param name="ct">Cancellation token</param>
        /// <param name="timeoutMilliseconds">Timeout for core is busy</param>
        public async Task DisconnectAsync(CancellationToken ct = default, int timeoutMilliseconds = -1)
        {
            // The token is captured before the disposal check so the log line can name it; the
            // local copy is also the token sent to Unregister, even if the property changes
            // meanwhile.
            var clientToken = ClientToken;
            _logger.Log(CoreConnection.DebugLogLevel, "DisconnectAsync start for {ClientToken}", clientToken);
            
            CheckDispose();

            try
            {
                if (clientToken == null)
                {
                    if (_disposing) return; // Попытка закрыть клиент, который закрывается в Dispose()
                    // Without a token the call fails with NotRegisteredException, wrapping the
                    // failure recorded by the alive timer when there is one, so the caller can see
                    // why the session ended.
                    if (DisconnectException != null) throw new NotRegisteredException(DisconnectException);
                    throw new NotRegisteredException();
                }

                // Children are disposed first, while ClientToken and the metadata are still set;
                // only then are the timer and the control channel stopped and the registration
                // removed.
                await DisposeChildrenAsync().ConfigureAwait(false);

                StopAliveTimer();
                await StopControlChannelAsync().ConfigureAwait(false);
                _logger.Log(CoreConnection.DebugLogLevel, "DisconnectAsync control channel stopped for {ClientToken}", clientToken);

                var request = new OwnerTokenRequest(clientToken);
                // A positive timeout becomes an absolute gRPC deadline, so 120000 means now plus
                // two minutes. Zero or negative sends no deadline, and the call is bounded only by
                // the cancellation token.
                var result = await _client.UnregisterAsync(request, GetMetadata(_metadataBase), timeoutMilliseconds > 0 ? DateTime.UtcNow.AddMilliseconds(timeoutMilliseconds) : null, ct).ConfigureAwait(false);
                _logger.Log(CoreConnection.DebugLogLevel, "DisconnectAsync unregistered with result {Result} for {ClientToken}", result.ToString(), clientToken);
                // Only an Ok result clears ClientToken; ClientId, alias and type stay set.
                if (result.ResultCode == CALL_RESULT.Ok)
                {
                    ClientToken = null;
                    _logger.LogDebug("DisconnectAsync OK for {ClientId} ({ClientAlias}) with token {ClientToken}", ClientId,
                        ClientAlias, clientToken);
                    return;
                }

                // On failure the client keeps its token, so the alive timer restarts with delay 0
                // and confirms the session at once, unless the call was canceled or the client is
                // being disposed.
                if (!ct.IsCancellationRequested && !_lockObjAndDisposed.Value && !_disposing) StartAliveTimer(0);

                var e = CoreConnection.ProcessResultError(result, nameof(CoreClient), nameof(DisposeAsync), false);
                _logger.LogError(e, "DisconnectAsync failed for {ClientToken}", clientToken);
                throw e;
            }
            catch (RpcException ex)
            {
                if (!ct.IsCancellationRequested && !_lockObjAndDisposed.Value && !_disposing) StartAliveTimer(0);
                _logger.LogError(ex, "DisconnectAsync for {ClientToken}", clientToken);
                throw ex.WrapForClient();
            }
        }

        /// <summary>
        /// Disposes the tracked children in a fixed order: statistics, job queues, mutexes, other
        /// licenses, then the process license. Each collection is copied under its lock and
        /// disposed outside it, so a child that removes itself through JobQueueDisposed,
        /// CoreStatDisposed or a release event does not change a collection being enumerated.
        /// ObjectDisposedException is ignored and other errors are logged, so one failing child
        /// does not stop the rest.
        /// </summary>
        private async Task DisposeChildrenAsync()
        {
            CoreStat[] coreStats;
            lock (_coreStats)
                coreStats = _coreStats.ToArray();
            foreach (var coreStat in coreStats)
            {
                try
                {
                    await coreStat.DisposeAsync().ConfigureAwait(false);
                }
                catch (ObjectDisposedException)
                {
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "coreStat.DisposeAsync()");
                }
            }

            // очереди
            CoreJobQueue[] jobQueues;
            lock (_jobQueues) 
                jobQueues = _jobQueues.ToArray();
            foreach (var jobQueue in jobQueues)
            {
                try
                {
                    await jobQueue.DisposeAsync().ConfigureAwait(false);
                }
                catch (ObjectDisposedException)
                {
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "jobQueue.DisposeAsync()");
                }
            }

            // мьютексы
            CoreMutex[] coreMutexes;
            lock (_mutexes)
                coreMutexes = _mutexes.Values.ToArray();
            foreach (var coreMutex in coreMutexes)
            {
                try
                {
                    await coreMutex.DisposeAsync().ConfigureAwait(false);
                }
                catch (ObjectDisposedException)
                {
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "coreMutex.DisposeAsync()");
                }
            }

            // лицензии
            CoreLicense[] licenses;
            lock (_allLicenses)
                licenses = _allLicenses.ToArray();
            foreach (var license in licenses)
            {
                try
                {
                    await license.DisposeAsync().ConfigureAwait(false);
                }
                catch (ObjectDisposedException)
                {
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "license.DisposeAsync()");
                }
            }

            // The process license goes last and is cleared afterwards, whether or not its disposal
            // succeeded.
            if (ProcessLicense != null)
            {
                var processLicense = ProcessLicense;
                try
                {
                    await processLicense.DisposeAsync().ConfigureAwait(false);
                }
                catch (ObjectDisposedException)
                {
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "ProcessLicense.DisposeAsync()");
                }
                ProcessLicense = null;
            }
        }

        /// <summary>Disconnect client</summary>
        public void Disconnect(CancellationToken ct = default, int timeoutMilliseconds = -1)
        {
            // Blocking version of DisconnectAsync with the same order of steps. It uses
            // DisposeChildren and StopControlChannel, which blocks on the control task with
            // Task.Wait.
            var clientToken = ClientToken;
            _logger.Log(CoreConnection.DebugLogLevel, "Disconnect: start for {ClientToken}", clientToken);

            CheckDispose();

            try
            {
                if (clientToken == null)
                {
                    if (DisconnectException != null) throw new NotRegisteredException(DisconnectException);
                    throw new NotRegisteredException();
                }

                DisposeChildren();

                StopAliveTimer();
                StopControlChannel();
                _logger.Log(CoreConnection.DebugLogLevel, "Disconnect: control channel stopped for {ClientToken}",
                    clientToken);

                var request = new OwnerTokenRequest(clientToken);
                // Same deadline rule as DisconnectAsync: a positive timeout is added to the
                // current UTC time, otherwise no deadline is sent.
                var result = _client.Unregister(request, GetMetadata(_metadataBase), timeoutMilliseconds > 0 ? DateTime.UtcNow.AddMilliseconds(timeoutMilliseconds) : null, ct);
                _logger.Log(CoreConnection.DebugLogLevel, "Disconnect: unregistered with result {Result} for {ClientToken}", result.ToString(), clientToken);
                if (result.ResultCode == CALL_RESULT.Ok)
                {
                    ClientToken = null;
                    _logger.LogDebug("Disconnect OK for {ClientId} ({ClientAlias}) with token {ClientToken}", ClientId,
                        ClientAlias, clientToken);
                    return;
                }

                // A failed unregister leaves the token in place, so alive confirmations restart at
                // once unless the call was canceled or disposal is under way.
                if (!ct.IsCancellationRequested && !_lockObjAndDisposed.Value && !_disposing) StartAliveTimer(0);

                var e = CoreConnection.ProcessResultError(result, nameof(CoreClient), nameof(DisconnectAsync), false);
                _logger.LogError(e, "Disconnect failed for {ClientToken}", clientToken);
                throw e;
            }
            catch (RpcException ex)
            {
                if (!ct.IsCancellationRequested && !_lockObjAndDisposed.Value && !_disposing) StartAliveTimer(0);
                _logger.LogError(ex, "Disconnect for {ClientToken}", clientToken);
                throw ex.WrapForClient();
            }
        }

        /// <summary>
        /// Synchronous counterpart of DisposeChildrenAsync, with the same order, snapshots and
        /// error handling, calling Dispose on each child.
        /// </summary>
        private void DisposeChildren()
        {
            CoreStat[] coreStats;
            lock (_coreStats)
                coreStats = _coreStats.ToArray();
            foreach (var coreStat in coreStats)
            {
                try
                {
                    coreStat.Dispose();
                }
                catch (ObjectDisposedException)
                {
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "coreStat.Dispose()");
                }
            }

            // очереди
            CoreJobQueue[] jobQueues;
            lock (_jobQueues) 
                jobQueues = _jobQueues.ToArray();
            foreach (var jobQueue in jobQueues)
            {
                try
                {
                    jobQueue.Dispose();
                }
                catch (ObjectDisposedException)
                {
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "jobQueue.Dispose()");
                }
            }

            // мьютексы
            CoreMutex[] coreMutexes;
            lock (_mutexes)
                coreMutexes = _mutexes.Values.ToArray();
            foreach (var coreMutex in coreMutexes)
            {
                try
                {
                    coreMutex.Dispose();
                }
                catch (ObjectDisposedException)
                {
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "coreMutex.Dispose()");
                }
            }

            // лицензии
            CoreLicense[] licenses;
            lock (_allLicenses)
                licenses = _allLicenses.ToArray();
            foreach (var license in licenses)
            {
                try
                {
                    license.Dispose();
                }
                catch (ObjectDisposedException)
                {
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "license.Dispose()");
                }
            }

            if (ProcessLicense != null)
            {
                var processLicense = ProcessLicense;
                try
                {
                    processLicense.Dispose();
                }
                catch (ObjectDisposedException)
                {
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "ProcessLicense.Dispose()");
                }
                ProcessLicense = null;
            }
        }

        /// <summary>Enter offline mode with deadline DateTimeOffset with UTC. Need more call ReturnOnlineAsync for resume.</summary>
        /// <param name="offlineDeadline">Offline deadline</param>
        /// <param name="ct">Cancellation token</param>
        /// <param name="timeoutMilliseconds">Timeout for core is busy</param>
        /// <returns>Server next online mode refresh expectation deadline</returns>
        public async Task<DateTimeOffset> GoOfflineAsync(DateTimeOffset offlineDeadline, CancellationToken ct = default, int timeoutMilliseconds = -1)
        {
            // Puts the session into offline mode until a deadline. The order is: validate, stop
            // the control channel, clamp the deadline, stop the alive timer, then send Offline;
            // the timer is stopped first so that no alive round is sent while the request is in
            // flight.
            CheckDispose();

            // The deadline is compared with the current UTC time before anything else; a deadline
            // that is not in the future throws ArgumentException without contacting the core.
            if (offlineDeadline <= DateTimeOffset.UtcNow) throw new ArgumentException("Offline deadline should be in the future", nameof(offlineDeadline));

            var clientToken = ClientToken;
            try
            {
                if (clientToken == null)
                {
                    if (DisconnectException != null) throw new NotRegisteredException(DisconnectException);
                    throw new NotRegisteredException();
                }

                await StopControlChannelAsync().ConfigureAwait(false);

                // Deadlines further ahead than CoreConnection.MaxOfflineTimeSpan are cut back.
                // Example: with a maximum of one hour, a deadline five hours away becomes now plus
                // one hour, and the correction is logged.
                if (offlineDeadline.Subtract(DateTimeOffset.UtcNow) > CoreConnection.MaxOfflineTimeSpan)
                {
                    var oldOfflineDeadline = offlineDeadline;
                    offlineDeadline = DateTimeOffset.UtcNow.Add(CoreConnection.MaxOfflineTimeSpan);
                    _logger.LogTrace("Corrected offline deadline for {ClientId} ({ClientAlias}) from {OldOfflineDeadline} to {OfflineDeadline}", ClientId, ClientAlias,
                        oldOfflineDeadline, offlineDeadline);
                }

                StopAliveTimer();
                var request = new OfflineRequest(clientToken, offlineDeadline);
                var result = await _client.OfflineAsync(request, GetMetadata(_metadataBase), timeoutMilliseconds <= 0 ? null: DateTime.UtcNow.AddMilliseconds(timeoutMilliseconds), ct).ConfigureAwait(false);
                if (result.ResultCase == OfflineResponse.ResultOneofCase.Data)
                {
                    // On success the flag is set first. Then every listed license is marked
                    // Offline and its token recorded for the log, and auto-release is switched off
                    // for the licenses, the mutexes and the process license before the children
                    // are disposed.
                    _offline = true;
                    var offlineLicenseTokens = new List<string>();
                    lock (_allLicenses)
                    {
                        foreach (var license in _allLicenses)
                        {
                            license.AutoRelease = false;
                            license.State = CoreLicenseStateEnum.Offline;
                            offlineLicenseTokens.Add(license.Token);
                        }
                    }
                    lock (_mutexes)
                    {
                        foreach (var mutex in _mutexes.Values)
                        {
                            mutex.AutoRelease = false;
                        }
                    }
                    if (ProcessLicense != null) ProcessLicense.AutoRelease = false;
                    // The children are disposed with auto-release already off, and ClientToken is
                    // cleared only afterwards, so the disposal still runs while the token is set.
                    await DisposeChildrenAsync().ConfigureAwait(false);
                    ClientToken = null;
                    // The returned value is the server's NextAliveTerm, which may differ from the
                    // requested deadline.
                    var deadline = result.NextAliveTerm.ToDateTimeOffset();
                    _logger.LogDebug("ClientId {ClientId} ({ClientAlias}) is offline with deadline {OfflineDeadline}. Offline licenses: {@OfflineLicenseTokens}", ClientId, ClientAlias,
                        deadline, offlineLicenseTokens);
                    return deadline;
                }

                _logger.LogTrace("ClientId {ClientId} ({ClientAlias}) cannot go offline. Error: {State}", ClientId, ClientAlias, result.Error.ToString());
                // If the core refuses, the client resumes locally: the alive timer restarts at
                // once, and the next successful alive round starts the control channel again.
                StartAliveTimer(0);
                throw CoreConnection.ProcessResultError(result.Error, nameof(CoreClient), nameof(GoOfflineAsync), false);
            }
            catch (RpcException ex)
            {
                // After a transport error the timer restarts only if the client did not reach
                // offline mode and still holds a token.
                if (!_offline && ClientToken != null) StartAliveTimer(0);
                _logger.LogTrace(ex, "GoOfflineAsync");
                throw ex.WrapForClient();
            }
        }

        /// <summary>Enter offline mode with deadline DateTimeOffset with UTC. Need more call ReturnOnlineAsync for resume.</summary>
        /// <param name="offlineDeadline">Offline deadline</param>
        /// <param name="ct">Cancellation token</param>
        /// <param name="timeoutMilliseconds">Timeout for core is busy</param>
        /// <returns>Server next online mode refresh expectation deadline</returns>
        public DateTimeOffset GoOffline(DateTimeOffset offlineDeadline, CancellationToken ct = default, int timeoutMilliseconds = -1)
        {
            // Blocking twin of GoOfflineAsync, with the same validation, clamping, state changes
            // and restart rules. It uses StopControlChannel, the synchronous Offline stub and
            // DisposeChildren.
            CheckDispose();
            if (offlineDeadline <= DateTimeOffset.UtcNow) throw new ArgumentException("Offline deadline should be in the future", nameof(offlineDeadline));

            var clientToken = ClientToken;
            try
            {
                if (clientToken == null)
                {
                    if (DisconnectException != null) throw new NotRegisteredException(DisconnectException);
                    throw new NotRegisteredException();
                }

                StopControlChannel();

                if (offlineDeadline.Subtract(DateTimeOffset.UtcNow) > CoreConnection.MaxOfflineTimeSpan)
                {
                    var oldOfflineDeadline = offlineDeadline;
                    offlineDeadline = DateTimeOffset.UtcNow.Add(CoreConnection.MaxOfflineTimeSpan);
                    _logger.LogTrace("Corrected offline deadline for {ClientId} ({ClientAlias}) from {OldOfflineDeadline} to {OfflineDeadline}", ClientId, ClientAlias,
                        oldOfflineDeadline, offlineDeadline);
                }

                StopAliveTimer();
                var request = new OfflineRequest(clientToken, offlineDeadline);
                var result = _client.Offline(request, GetMetadata(_metadataBase), timeoutMilliseconds <= 0 ? null: DateTime.UtcNow.AddMilliseconds(timeoutMilliseconds), ct);
                if (result.ResultCase == OfflineResponse.ResultOneofCase.Data)
                {
                    _offline = true;
                    var offlineLicenseTokens = new List<string>();
                    lock (_allLicenses)
                    {
                        foreach (var license in _allLicenses)
                        {
                            license.AutoRelease = false;
                            license.State = CoreLicenseStateEnum.Offline;
                            offlineLicenseTokens.Add(license.Token);
                        }
                    }
                    lock (_mutexes)
                    {
                        foreach (var mutex in _mutexes.Values)
                        {
                            mutex.AutoRelease = false;
                        }
                    }
                    if (ProcessLicense != null) ProcessLicense.AutoRelease = false;
                    DisposeChildren();
                    ClientToken = null;
                    var deadline = result.NextAliveTerm.ToDateTimeOffset();
                    _logger.LogDebug("ClientId {ClientId} ({ClientAlias}) is offline with deadline {OfflineDeadline}. Offline licenses: {@OfflineLicenseTokens}", ClientId, ClientAlias,
                        deadline, offlineLicenseTokens);
                    return deadline;
                }

                _logger.LogTrace("ClientId {ClientId} ({ClientAlias}) cannot go offline. Error: {State}", ClientId, ClientAlias, result.Error.ToString());
                StartAliveTimer(0);
                throw CoreConnection.ProcessResultError(result.Error, nameof(CoreClient), nameof(GoOffline), false);
            }
            catch (RpcException ex)
            {
                if (!_offline && ClientToken != null) StartAliveTimer(0);
                _logger.LogTrace(ex, "GoOffline");
                throw ex.WrapForClient();
            }
        }

        /// <summary>Reserves offline mode for the client. Client then can remove this reservation.</summary>
        /// <param name="offlineDuration">Offline duration</param>
        /// <param name="ct">Cancellation token</param>
        /// <param name="timeoutMilliseconds">Timeout for core is busy</param>
        /// <returns>True if the mode is successfully reserved, false otherwise.</returns>
        public async Task<bool> ReserveOfflineModeAsync(TimeSpan offlineDuration, CancellationToken ct, int timeoutMilliseconds = -1)
        {
            // Asks the core to reserve offline mode. Only the token is sent; the duration is kept
            // locally as GoOfflineOnDispose, so Dispose later goes offline for that long instead
            // of disconnecting. A Data reply with Ok false returns false and leaves any earlier
            // reservation unchanged, and an error reply throws.
            CheckDispose();

            // Zero or negative durations are rejected before any call, since Dispose treats only a
            // positive duration as a reservation.
            if (offlineDuration <= TimeSpan.Zero)
                throw new ArgumentException($"The planned duration of offline mode should be positive.", nameof(offlineDuration));

            var clientToken = ClientToken;
            try
            {
                if (clientToken == null)
                {
                    if (DisconnectException != null) throw new NotRegisteredException(DisconnectException);
                    throw new NotRegisteredException();
                }

                var request = new OwnerTokenRequest(clientToken);
                var result = await _client.ReserveOfflineAsync(request, GetMetadata(_metadataBase), timeoutMilliseconds <= 0 ? null : DateTime.UtcNow.AddMilliseconds(timeoutMilliseconds), ct);
                if (result.ResultCase == ReserveOfflineResponse.ResultOneofCase.Data)
                {
                    if (result.Ok)
                    {
                        _goOfflineOnDispose = offlineDuration;
                        return true;
                    }
                    return false;
                }

                _logger.LogTrace("ClientId {ClientId} ({ClientAlias}) cannot reserve offline mode. Error: {State}", ClientId, ClientAlias, result.Error.ToString());
                throw CoreConnection.ProcessResultError(result.Error, nameof(CoreClient), nameof(ReserveOfflineModeAsync), false);
            }
            catch (RpcException ex)
            {
                _logger.LogDebug(ex, nameof(ReserveOfflineModeAsync));
                throw ex.WrapForClient();
            }
        }

        /// <summary>Reserves offline mode for the client. Client then can remove this reservation.</summary>
        /// <param name="offlineDuration">Offline duration</param>
        /// <param name="ct">Cancellation token</param>
        /// <param name="timeoutMilliseconds">Timeout for core is busy</param>
        /// <returns>True if the mode is successfully reserved, false otherwise.</returns>
        public bool ReserveOfflineMode(TimeSpan offlineDuration, CancellationToken ct = default, int timeoutMilliseconds = -1)
        {
            // Blocking twin of ReserveOfflineModeAsync with the same rules and local bookkeeping.
            CheckDispose();
            if (offlineDuration <= TimeSpan.Zero)
                throw new ArgumentException($"The planned duration of offline mode should be positive.", nameof(offlineDuration));

            var clientToken = ClientToken;
            try
            {
                if (clientToken == null)
                {
                    if (DisconnectException != null) throw new NotRegisteredException(DisconnectException);
                    throw new NotRegisteredException();
                }

                var request = new OwnerTokenRequest(clientToken);
                var result = _client.ReserveOffline(request, GetMetadata(_metadataBase), timeoutMilliseconds <= 0 ? null : DateTime.UtcNow.AddMilliseconds(timeoutMilliseconds), ct); 
                if (result.ResultCase == ReserveOfflineResponse.ResultOneofCase.Data)
                {
                    if (result.Ok)
                    {
                        _goOfflineOnDispose = offlineDuration;
                        return true;
                    }
                    return false;
                }

                _logger.LogTrace("ClientId {ClientId} ({ClientAlias}) cannot reserve offline mode. Error: {State}", ClientId, ClientAlias, result.Error.ToString());
                throw CoreConnection.ProcessResultError(result.Error, nameof(CoreClient), nameof(ReserveOfflineMode), false);
            }
            catch (RpcException ex)
            {
                _logger.LogDebug(ex, nameof(ReserveOfflineMode));
                throw ex.WrapForClient();
            }
        }

        /// <summary>Remove the reservation for offline use</summary>
        /// <param name="ct">Cancellation token</param>
        /// <param name="timeoutMilliseconds">Timeout for core is busy</param>
        public async Task RemoveOfflineReservationAsync(CancellationToken ct, int timeoutMilliseconds = -1)
        {
            // Removes the reservation on the core and, after an Ok result, locally too, so Dispose
            // disconnects instead of going offline. Any other result throws and keeps the local
            // duration.
            CheckDispose();

            var clientToken = ClientToken;
            try
            {
                if (clientToken == null)
                {
                    if (DisconnectException != null) throw new NotRegisteredException(DisconnectException);
                    throw new NotRegisteredException();
                }

                var request = new OwnerTokenRequest(clientToken);
                var result = await _client.RemoveOfflineReservationAsync(request, GetMetadata(_metadataBase), timeoutMilliseconds <= 0 ? null : DateTime.UtcNow.AddMilliseconds(timeoutMilliseconds), ct);
                if (result.ResultCode == CALL_RESULT.Ok)
                {
                    _goOfflineOnDispose = null;
                    return;
                };

                _logger.LogTrace("ClientId {ClientId} ({ClientAlias}) cannot remove offline mode reservation. Error: {State}", ClientId, ClientAlias, result.ToString());
                throw CoreConnection.ProcessResultError(result, nameof(CoreClient), nameof(RemoveOfflineReservationAsync), false);
            }
            catch (RpcException ex)
            {
                _logger.LogDebug(ex, nameof(RemoveOfflineReservationAsync));
                throw ex.WrapForClient();
            }
        }

        /// <summary>Remove the reservation for offline use</summary>
        /// <param name="ct">Cancellation token</param>
        /// <param name="timeoutMilliseconds">Timeout for core is busy</param>
        public void RemoveOfflineReservation(CancellationToken ct = default, int timeoutMilliseconds = -1)
        {
            // Blocking twin of RemoveOfflineReservationAsync with the same rules.
            CheckDispose();

            var clientToken = ClientToken;
            try
            {
                if (clientToken == null)
                {
                    if (DisconnectException != null) throw new NotRegisteredException(DisconnectException);
                    throw new NotRegisteredException();
                }

                var request = new OwnerTokenRequest(clientToken);
                var result = _client.RemoveOfflineReservation(request, GetMetadata(_metadataBase), timeoutMilliseconds <= 0 ? null : DateTime.UtcNow.AddMilliseconds(timeoutMilliseconds), ct);
                if (result.ResultCode == CALL_RESULT.Ok)
                {
                    _goOfflineOnDispose = null;
                    return;
                };

                _logger.LogTrace("ClientId {ClientId} ({ClientAlias}) cannot remove offline mode reservation. Error: {State}", ClientId, ClientAlias, result.ToString());
                throw CoreConnection.ProcessResultError(result, nameof(CoreClient), nameof(RemoveOfflineReservation), false);
            }
            catch (RpcException ex)
            {
                _logger.LogDebug(ex, nameof(RemoveOfflineReservationAsync));
                throw ex.WrapForClient();
            }
        }

        /// <summary>
        /// Throws once the disposed flag is set. Dispose sets the flag only at the end, so the
        /// close calls it makes still pass this check.
        /// </summary>
        private void CheckDispose()
        {
            if (_lockObjAndDisposed.Value)
            {
                throw new ObjectDisposedException(null, "CoreClient disposed");
            }
        }

        /// <summary>
        /// Stops ControlActionAsync synchronously: cancel its token, block until the task ends,
        /// dispose the task and clear both fields. Failures while waiting, such as an
        /// AggregateException from a faulted or canceled task, are logged as warnings and the
        /// cleanup continues. When nothing is running it only logs.
        /// </summary>
        private void StopControlChannel()
        {
            var clientToken = ClientToken;
            _logger.Log(CoreConnection.DebugLogLevel, "StopControlChannel begin for {ClientToken}", clientToken);

            // Cancellation comes first so the task can see the request; without it, the wait below
            // would last until the task ends on its own.
            _controlChannelCancellation?.Cancel();

            if (_controlChannel != null)
            {
                try
                {
                    _logger.Log(CoreConnection.DebugLogLevel, "StopControlChannel waiting task end for {ClientToken}", clientToken);
                    _controlChannel.Wait();
                    _controlChannel.Dispose();
                    _logger.Log(CoreConnection.DebugLogLevel, "StopControlChannel task disposed for {ClientToken}", clientToken);
                }
                catch (Exception ex)
                {
                    _logger.LogWarning(ex, "StopControlChannel: _controlChannel stop waiting for {ClientToken}", clientToken);
                }
                _controlChannel = null;
            }

            // The source is disposed only after the wait has returned or thrown, and both fields
            // end up null, so StartAliveConfirmations creates fresh ones next time.
            _controlChannelCancellation?.Dispose();
            _controlChannelCancellation = null;

            _logger.Log(CoreConnection.DebugLogLevel, "StopControlChannel end for {ClientToken}", clientToken);
        }

        /// <summary>
        /// Asynchronous version of StopControlChannel. CancelAsync runs cancellation callbacks
        /// without blocking the caller, and awaiting the task rethrows its exception directly
        /// instead of inside an AggregateException; such exceptions are logged and the cleanup
        /// continues.
        /// </summary>
        private async Task StopControlChannelAsync()
        {
            var clientToken = ClientToken;
            _logger.Log(CoreConnection.DebugLogLevel, "StopControlChannelAsync begin for {ClientToken}", clientToken);

            if (_controlChannelCancellation != null)
            {
                await _controlChannelCancellation.CancelAsync().ConfigureAwait(false);
            }

            if (_controlChannel != null)
            {
                try
                {
                    _logger.Log(CoreConnection.DebugLogLevel, "StopControlChannelAsync waiting task end for {ClientToken}", clientToken);
                    await _controlChannel;
                    _controlChannel.Dispose();
                    _logger.Log(CoreConnection.DebugLogLevel, "StopControlChannelAsync task disposed for {ClientToken}", clientToken);
                }
                catch (Exception ex)
                {
                    _logger.LogWarning(ex, "StopControlChannelAsync: _controlChannel stop waiting for {ClientToken}", clientToken);
                }
                _controlChannel = null;
            }
            _controlChannelCancellation?.Dispose();
            _controlChannelCancellation = null;

            _logger.Log(CoreConnection.DebugLogLevel, "StopControlChannelAsync end for {ClientToken}", clientToken);
        }

        /// <summary>Disposes the CoreClient instance. Goes offline if offline mode is reserved, otherwise calls the <see cref="Disconnect"/> method.</summary>
        public void Dispose()
        {
            // An instance that is already disposed returns at once, so repeated calls have no
            // effect.
            if (_lockObjAndDisposed.Value) return;
            // The disposing flag is raised before the timer is stopped, so a callback that is
            // already running returns at its next check instead of re-arming.
            _disposing = true;

            StopAliveTimer();
            // A connected client is closed with a 120-second timeout: it goes offline for the
            // reserved duration when that is positive, otherwise it disconnects. Errors are logged
            // rather than thrown, so disposal continues. Example: a 30-minute reservation sends a
            // deadline of now plus 30 minutes, still subject to the MaxOfflineTimeSpan clamp in
            // GoOffline.
            if (ClientToken != null)
            {
                try
                {
                    // A null GoOfflineOnDispose compares as false, so without a reservation the
                    // client disconnects.
                    if (GoOfflineOnDispose > TimeSpan.Zero)
                    {
                        GoOffline(DateTimeOffset.UtcNow.Add(GoOfflineOnDispose.Value), CancellationToken.None, 120 * 1000);
                    }
                    else
                    {
                        Disconnect(CancellationToken.None, 120 * 1000);
                    }
                }
                catch (Exception ex)
                {
                    _logger.LogWarning(ex, $"{nameof(Dispose)}(): Close client");
                }
            }

            // The connection is notified before the disposed flag is set. The flag comes last
            // because the close calls above pass CheckDispose only while it is false.
            CoreConnection.CoreClientDisposed();
            _lockObjAndDisposed.Value = true;
        }

        /// <summary>Disposes the CoreClient instance. Goes offline if offline mode is reserved, otherwise calls the <see cref="DisconnectAsync"/> method.</summary>
        public async ValueTask DisposeAsync()
        {
            // Same sequence as Dispose, using the asynchronous close methods. The two share the
            // same flags, so once either has completed the other returns at once.
            if (_lockObjAndDisposed.Value) return;
            _disposing = true;

            StopAliveTimer();
            if (ClientToken != null)
            {
                try
                {
                    if (GoOfflineOnDispose > TimeSpan.Zero)
                    {
                        await GoOfflineAsync(DateTimeOffset.UtcNow.Add(GoOfflineOnDispose.Value), CancellationToken.None, 120 * 1000).ConfigureAwait(false);
                    }
                    else
                    {
                        await DisconnectAsync(CancellationToken.None, 120 * 1000).ConfigureAwait(false);
                    }
                }
                catch (Exception ex)
                {
                    _logger.LogWarning(ex, $"{nameof(DisposeAsync)}(): Close client");
                }
            }

            CoreConnection.CoreClientDisposed();
            _lockObjAndDisposed.Value = true;
        }

        /// <summary>Release all the current client licenses (and the process license unless excluded)</summary>
        public async Task ReleaseAllLicensesAsync(bool exceptProcessLicense = false, CancellationToken ct = default)
        {
            // Releases each non-process license from a snapshot, one at a time, and then removes
            // from the list those whose ReleaseAsync returned true; the process license follows
            // unless it is excluded. An RpcException stops the loop and is rethrown before the
            // removal step runs.
            CheckDispose();

            var released = new List<CoreLicense>();

            try
            {
                CoreLicense[] licenses;
                lock (_allLicenses)
                    licenses = _allLicenses.ToArray();
                foreach (var license in licenses)
                {
                    if (await license.ReleaseAsync(true, -1, ct).ConfigureAwait(false))
                    {
                        released.Add(license);
                    }
                }
            }
            catch (RpcException ex)
            {
                _logger.LogTrace(ex, "license.InternalReleaseAsync");
                throw ex.WrapForClient();
            }

            lock (_allLicenses)
            {
                foreach (var licenseDescriptor in released)
                {
                    _allLicenses.Remove(licenseDescriptor);
                }
            }

            // The process license is released last; the other license requests in this class
            // refuse to run without one.
            if (!exceptProcessLicense && ProcessLicense != null)
            {
                var license = ProcessLicense;

                try
                {
                    // ProcessLicense is cleared only when ReleaseAsync reports true; a false
                    // result leaves it set.
                    if (await license.ReleaseAsync(true, -1, ct).ConfigureAwait(false))
                    {
                        ProcessLicense = null;
                    }
                }
                catch (RpcException ex)
                {
                    _logger.LogTrace(ex, "ProcessLicense.InternalReleaseAsync");
                    throw ex.WrapForClient();
                }
            }
        }

        /// <summary>Get or create a process license</summary>
        /// <param name="licenseType">License type</param>
        /// <param name="waitTimeoutMilliseconds">Wait timeout milliseconds</param>
        /// <param name="ct">Cancellation token</param>
        /// <returns>Process license</returns>
        public async Task<string> GetProcessLicenseAsync(LicenseTypeEnum licenseType, int waitTimeoutMilliseconds = -1, CancellationToken ct = default)
        {
            // Obtains the one process license for this client. Only process license types are
            // accepted, and the client must be registered and must not already hold one. A
            // positive wait timeout becomes a gRPC deadline, otherwise the request waits until the
            // token cancels. The license is stored through RegisterLicense with auto-release off,
            // and only its token string is returned.
            CheckDispose();
            if (!licenseType.IsProcessLicense()) throw new ArgumentException($"Specify process license type.", nameof(licenseType));
            var clientToken = ClientToken;
            try
            {
                if (clientToken == null)
                {
                    if (DisconnectException != null) throw new NotRegisteredException(DisconnectException);
                    throw new NotRegisteredException();
                }
                // A second request while one is held fails locally, carrying the existing license,
                // without contacting the core.
                if (ProcessLicense != null) throw new AlreadyHasProcessLicenseException(ProcessLicense);
                var result = await _licenseClient.GetLicenseAsync(new LicenseRequest { OwnerToken = clientToken, LicenseType = licenseType }, GetMetadata(_metadataBase), waitTimeoutMilliseconds <= 0 ? null : DateTime.UtcNow.AddMilliseconds(waitTimeoutMilliseconds), ct).ConfigureAwait(false);
                if (result.ResultCase == GetLicenseResponse.ResultOneofCase.License)
                {
                    ProcessLicense = RegisterLicense(result.License, CoreLicenseStateEnum.InUse, false);
                    return ProcessLicense.Token;
                }
                throw CoreConnection.ProcessResultError(result.Error, nameof(CoreClient), nameof(GetProcessLicenseAsync), false);
            }
            catch (RpcException ex)
            {
                _logger.LogTrace(ex, nameof(GetProcessLicenseAsync));
                throw ex.WrapForClient();
            }

        }

        /// <summary>Get or create a process license</summary>
        /// <param name="licenseType">License type</param>
        /// <param name="waitTimeoutMilliseconds">Wait timeout milliseconds</param>
        /// <param name="ct">Cancellation token</param>
        /// <returns>Process license</returns>
        public string GetProcessLicense(LicenseTypeEnum licenseType, int waitTimeoutMilliseconds = -1, CancellationToken ct = default)
        {
            // Blocking twin of GetProcessLicenseAsync with the same checks and storage.
            CheckDispose();
            if (!licenseType.IsProcessLicense()) throw new ArgumentException($"Specify process license type.", nameof(licenseType));
            var clientToken = ClientToken;
            try
            {
                if (clientToken == null)
                {
                    if (DisconnectException != null) throw new NotRegisteredException(DisconnectException);
                    throw new NotRegisteredException();
                }
                if (ProcessLicense != null) throw new AlreadyHasProcessLicenseException(ProcessLicense);
                var result = _licenseClient.GetLicense(new LicenseRequest { OwnerToken = clientToken, LicenseType = licenseType }, GetMetadata(_metadataBase), waitTimeoutMilliseconds <= 0 ? null : DateTime.UtcNow.AddMilliseconds(waitTimeoutMilliseconds), ct);
                if (result.ResultCase == GetLicenseResponse.ResultOneofCase.License)
                {
                    ProcessLicense = RegisterLicense(result.License, CoreLicenseStateEnum.InUse, false);
                    return ProcessLicense.Token;
                }
                throw CoreConnection.ProcessResultError(result.Error, nameof(CoreClient), nameof(GetProcessLicense), false);
            }
            catch (RpcException ex)
            {
                _logger.LogTrace(ex, nameof(GetProcessLicenseAsync));
                throw ex.WrapForClient();
            }

        }

        /// <summary>
        /// Clears ProcessLicense only when the released object is the current one, so an event from
        /// a license that was replaced leaves the newer one in place; the handler unsubscribes
        /// itself at that point.
        /// </summary>
        private void OnProcessLicenseReleased(CoreLicense license)
        {
            if (ProcessLicense == license)
            {
                license.OnReleased -= OnProcessLicenseReleased;
                ProcessLicense = null;
            }
        }

        /// <summary>Get GDS connection license</summary>
        /// <param name="licenseType">License type</param>
        /// <param name="licenseToken">Fixed license token (null - first free license)</param>
        /// <param name="dataSearch">Search string for more precise filtering</param>
        /// <param name="autoRelease">Auto release license</param>
        /// <param name="waitTimeoutMilliseconds">Wait timeout milliseconds</param>
        /// <param name="ct">Cancellation token</param>
        /// <returns>CoreLicense (or null)</returns>
        public async Task<CoreLicense> GetGdsConnectionLicenseAsync(LicenseTypeEnum licenseType, string? licenseToken = null, string? dataSearch = null, bool autoRelease = true, int waitTimeoutMilliseconds = -1, CancellationToken ct = default)
        {
            // Works in one of two ways. With a token, a license already in the local list, such as
            // one restored by ReturnOnlineAsync, is claimed without a server call. Without one,
            // the core is asked for a free license of the type, optionally narrowed by the data
            // search string. Both need a registered client that holds a process license.
            CheckDispose();

            if (!licenseType.IsGdsConnectionLicense()) throw new ArgumentException($"Specify GDS connection license type.", nameof(licenseType));

            var clientToken = ClientToken;
            try
            {
                if (clientToken == null)
                {
                    if (DisconnectException != null) throw new NotRegisteredException(DisconnectException);
                    throw new NotRegisteredException();
                }
                if (ProcessLicense == null) throw new NoProcessLicenseException();
                if (licenseToken != null)
                {
                    CoreLicense? license;
                    lock (_allLicenses)
                        license = _allLicenses.FirstOrDefault(x => x.Token == licenseToken);
                    if (license == null)
                    {
                        _logger.LogError("GetGdsConnectionLicenseAsync: An invalid license token was used. Token:{Token}", licenseToken);
                        // A token that is not in the local list is logged and rejected with
                        // RestoreLicenseException.
                        throw new RestoreLicenseException("An invalid license token was used. Token:" + licenseToken);
                    }
                    // Only a license already marked InUse is refused here. Any other state,
                    // including RestoredFromOffline and Offline, is switched to InUse and takes
                    // the requested auto-release setting. Example: a license restored as
                    // RestoredFromOffline becomes InUse on its first claim, and a second claim
                    // with the same token throws.
                    if (license.State != CoreLicenseStateEnum.RestoredFromOffline && license.State == CoreLicenseStateEnum.InUse)
                    {
                        _logger.LogError("GetGdsConnectionLicenseAsync: License ({Token}) not restored after exiting offline mode, license status: {State}", licenseToken, license.State);
                        throw new RestoreLicenseException($"License ({licenseToken}) not restored after exiting offline mode, license status: {license.State}");
                    }
                    license.State = CoreLicenseStateEnum.InUse;
                    license.AutoRelease = autoRelease;
                    return license;
                }

                // A positive timeout sets a gRPC deadline, otherwise the wait is bounded only by
                // the token; the new license is registered with the requested auto-release flag.
                var result = await _licenseClient.GetLicenseAsync(new LicenseRequest { OwnerToken = clientToken, LicenseType = licenseType, DataSearch = dataSearch }, GetMetadata(_metadataBase), waitTimeoutMilliseconds <= 0 ? null : DateTime.UtcNow.AddMilliseconds(waitTimeoutMilliseconds), ct).ConfigureAwait(false);
                if (result.ResultCase == GetLicenseResponse.ResultOneofCase.License)
                {
                    var ret = RegisterLicense(result.License, CoreLicenseStateEnum.InUse, autoRelease);
                    return ret;
                }
                throw CoreConnection.ProcessResultError(result.Error, nameof(CoreClient), nameof(GetGdsConnectionLicenseAsync), false);
            }
            catch (RpcException ex)
            {
                _logger.LogTrace(ex, "GetGdsConnectionLicenseAsync");
                throw ex.WrapForClient();
            }
        }

        /// <summary>Get API license</summary>
        /// <param name="licenseType">License type</param>
        /// <param name="licenseToken">Fixed license token (null - first free license)</param>
        /// <param name="autoRelease">Auto release license</param>
        /// <param name="waitTimeoutMilliseconds">Wait timeout milliseconds</param>
        /// <param name="ct">Cancellation token</param>
        /// <returns>CoreLicense (or null)</returns>
        public async Task<CoreLicense> GetLicenseAsync(LicenseTypeEnum licenseType, string? licenseToken = null, bool autoRelease = true, int waitTimeoutMilliseconds = -1, CancellationToken ct = default)
        {
            // Same flow as the GDS connection variant, for all other non-process types; GDS
            // connection and process types are sent to their own methods through
            // ArgumentException. Here the token path sets the license to InUse but leaves its
            // auto-release flag as it was, and no data search is sent.
            CheckDispose();

            if (licenseType.IsGdsConnectionLicense()) throw new ArgumentException($"Use GetGdsConnectionLicenseAsync method.", nameof(licenseType));
            if (licenseType.IsProcessLicense()) throw new ArgumentException($"Use GetProcessLicenseAsync method.", nameof(licenseType));

            var clientToken = ClientToken;
            try
            {
                if (clientToken == null)
                {
                    if (DisconnectException != null) throw new NotRegisteredException(DisconnectException);
                    throw new NotRegisteredException();
                }
                if (ProcessLicense == null) throw new NoProcessLicenseException();
                if (licenseToken != null)
                {
                    CoreLicense? license;
                    lock (_allLicenses)
                        license = _allLicenses.FirstOrDefault(x => x.Token == licenseToken);
                    if (license == null)
                    {
                        _logger.LogError("GetLicenseAsync: An invalid license token was used. Token:{Token}", licenseToken);
                        throw new RestoreLicenseException("An invalid license token was used. " + licenseToken);
                    }
                    // Same state rule as in the GDS connection variant: only a license already
                    // marked InUse is refused.
                    if (license.State != CoreLicenseStateEnum.RestoredFromOffline && license.State == CoreLicenseStateEnum.InUse)
                    {
                        _logger.LogError("GetLicenseAsync: License ({Token}) not restored after exiting offline mode, license status: {State}", licenseToken, license.State);
                        throw new RestoreLicenseException($"License ({licenseToken}) not restored after exiting offline mode, license status: {license.State}");
                    }
                    license.State = CoreLicenseStateEnum.InUse;
                    return license;
                }

                var result = await _licenseClient.GetLicenseAsync(new LicenseRequest { OwnerToken = clientToken, LicenseType = licenseType }, GetMetadata(_metadataBase), waitTimeoutMilliseconds <= 0 ? null : DateTime.UtcNow.AddMilliseconds(waitTimeoutMilliseconds), ct).ConfigureAwait(false);
                if (result.ResultCase == GetLicenseResponse.ResultOneofCase.License)
                {
                    return RegisterLicense(result.License, CoreLicenseStateEnum.InUse, autoRelease);
                }
                throw CoreConnection.ProcessResultError(result.Error, nameof(CoreClient), nameof(GetLicenseAsync), false);
            }
            catch (RpcException ex)
            {
                _logger.LogTrace(ex, "GetLicenseAsync");
                throw ex.WrapForClient();
            }
        }

        /// <summary>
        /// Unsubscribes and removes a released license under the list lock, keeping AllLicenses in
        /// step with the releases that the license reports.
        /// </summary>
        private void OnLicenseReleased(CoreLicense obj)
        {
            lock (_allLicenses)
            {
                obj.OnReleased -= OnLicenseReleased;
                _allLicenses.Remove(obj);
            }
        }

        /// <summary>Wait license for inspection</summary>
        /// <param name="licenseType">License type</param>
        /// <param name="waitTimeoutMilliseconds">Wait timeout milliseconds</param>
        /// <param name="ct">Cancellation token</param>
        /// <returns>CoreLicense (or null)</returns>
        public async Task<CoreLicenseToInspect> WaitLicenseForInspectionAsync(LicenseTypeEnum licenseType, int waitTimeoutMilliseconds, CancellationToken ct)
        {
            // Waits for the core to hand out a license of the type for inspection. The result
            // wraps a new CoreLicense with no lock value, auto-release off, state Inspection and
            // ForInspection set, together with the action sent by the core. It is not added to
            // AllLicenses, so the children disposal does not reach it.
            CheckDispose();

            try
            {
                var clientToken = ClientToken;
                 if (clientToken == null)
                {
                    if (DisconnectException != null) throw new NotRegisteredException(DisconnectException);
                    throw new NotRegisteredException();
                }
                if (ProcessLicense == null) throw new NoProcessLicenseException();

                var result = await _licenseClient.GetForInspectionAsync(new InspectorRequest { InspectorToken = clientToken, LicenseType = licenseType }, GetMetadata(_metadataBase), waitTimeoutMilliseconds <= 0 ? null : DateTime.UtcNow.AddMilliseconds(waitTimeoutMilliseconds), ct).ConfigureAwait(false);
                if (result.ResultCase == ToInspectResponse.ResultOneofCase.LicenseData)
                {
                    return new CoreLicenseToInspect(new CoreLicense(this, licenseType,
                        result.LicenseData.LicenseToken, result.LicenseData.LicenseData, null,
                        false, CoreLicenseStateEnum.Inspection)
                    { ForInspection = true }, result.LicenseData.Action);
                }
                throw CoreConnection.ProcessResultError(result.Error, nameof(CoreClient), nameof(WaitLicenseForInspectionAsync), true);
            }
            catch (RpcException ex)
            {
                // If ct was canceled and the call ended with status Cancelled, a plain
                // OperationCanceledException is thrown; other RPC failures, including an expired
                // deadline, are logged and wrapped.
                if (ct.IsCancellationRequested && ex.StatusCode == StatusCode.Cancelled)
                {
                    throw new OperationCanceledException();
                }

                _logger.LogTrace(ex, "WaitLicenseForInspectionAsync");
                throw ex.WrapForClient();
            }
        }

        /// <summary>License for inspection</summary>
        /// <param name="licenseToCheck">License to check</param>
        /// <param name="checkOk">Inspection result</param>
        /// <param name="newLicenseExpireTime">New license expire time</param>
        /// <param name="ct">Cancellation token</param>
        public async Task InspectionCompletedAsync(CoreLicenseToInspect licenseToCheck, bool checkOk, DateTimeOffset newLicenseExpireTime, CancellationToken ct)
        {
            // Reports the result of an inspection obtained from WaitLicenseForInspectionAsync: the
            // license token and data, whether the check passed, and the new expiry, which
            // Timestamp.FromDateTimeOffset converts to UTC. An Ok result returns and anything else
            // throws; no deadline is set, so only the token bounds the call.
            CheckDispose();

            try
            {
                var clientToken = ClientToken;
                 if (clientToken == null)
                {
                    if (DisconnectException != null) throw new NotRegisteredException(DisconnectException);
                    throw new NotRegisteredException();
                }
                if (ProcessLicense == null) throw new NoProcessLicenseException();

                var coreError = await _licenseClient.InspectionCompletedAsync(new InspectionResult
                {
                    InspectorToken = clientToken,
                    LicenseToken = licenseToCheck.License.Token,
                    LicenseData = licenseToCheck.License.Data,
                    CheckOk = checkOk,
                    LicenseExpire = Timestamp.FromDateTimeOffset(newLicenseExpireTime)
                }, GetMetadata(_metadataBase), null, ct).ConfigureAwait(false);
                if (coreError.ResultCode == CALL_RESULT.Ok) return;
                throw CoreConnection.ProcessResultError(coreError, nameof(CoreClient), nameof(InspectionCompletedAsync), true);
            }
            catch (RpcException ex)
            {
                _logger.LogTrace(ex, "InspectionCompletedAsync");
                throw ex.WrapForClient();
            }
        }

        /// <summary>Get host licenses counters</summary>
        /// <param name="licenseType">License type</param>
        /// <param name="ct">Cancellation token</param>
        /// <returns>Requested license count information</returns>
        public async Task<Counters> GetHostLicensesCountersAsync(LicenseTypeEnum licenseType, CancellationToken ct)
        {
            // Asks for the license counters of the type on this machine, identified by
            // Environment.MachineName, and returns the total, used and offline numbers. Only
            // registration is required; no process license is checked.
            CheckDispose();

            var clientToken = ClientToken;
            try
            {
                if (clientToken == null)
                {
                    if (DisconnectException != null) throw new NotRegisteredException(DisconnectException);
                    throw new NotRegisteredException();
                }

                var result = await _licenseClient.GetCountersAsync(new GetCountersRequest { OwnerToken = clientToken, LicenseType = licenseType, Host = Environment.MachineName }, GetMetadata(_metadataBase), null, ct).ConfigureAwait(false);
                if (result.ResultCase == LicenseCountersMsg.ResultOneofCase.Counters)
                {
                    return new Counters(result.Counters.Total, result.Counters.Used, result.Counters.Offline);
                }
                throw CoreConnection.ProcessResultError(result.Error, nameof(CoreClient), nameof(GetHostLicensesCountersAsync), false);
            }
            catch (RpcException ex)
            {
                _logger.LogTrace(ex, "GetHostLicensesCountersAsync");
                throw ex.WrapForClient();
            }
        }

        /// <summary>Wait for a mutual exclusion by name</summary>
        /// <param name="name">Named mutex</param>
        /// <param name="waitTimeoutMilliseconds">Wait timeout milliseconds</param>
        /// <param name="ct">Cancellation token</param>
        /// <param name="disableReEntry">Disable reentry for the mutex</param>
        /// <param name="mutexAutoRelease">Mutex auto release</param>
        /// <returns>Mutex lock object</returns>
        public MutexLock WaitMutex(string name, int waitTimeoutMilliseconds = -1, CancellationToken ct = default, bool disableReEntry = false, bool mutexAutoRelease = true)
        {
            // Gets or creates the tracked CoreMutex for the name and blocks in its Wait, so
            // repeated waits on one name within this client go through the same object.
            CoreMutex mutex = GetMutex(name, disableReEntry, mutexAutoRelease);

            return mutex.Wait(waitTimeoutMilliseconds, ct);
        }

        /// <summary>Wait for a mutual exclusion by name</summary>
        /// <param name="name">Named mutex</param>
        /// <param name="waitTimeoutMilliseconds">Wait timeout milliseconds</param>
        /// <param name="ct">Cancellation token</param>
        /// <param name="disableReEntry">Disable reentry for the mutex</param>
        /// <param name="mutexAutoRelease">Mutex auto release</param>
        /// <param name="acceptDisconnectedMode">While the client is not registered with the core, take the mutex in this process only instead of failing</param>
        /// <returns>Mutex lock object</returns>
        public Task<MutexLock> WaitMutexAsync(string name, int waitTimeoutMilliseconds = -1, CancellationToken ct = default, bool disableReEntry = false, bool mutexAutoRelease = true, bool acceptDisconnectedMode = false)
        {
            // The method is not async, so errors from GetMutex, such as disposal or a re-entry
            // mismatch, are thrown at call time rather than stored in the returned task.
            CoreMutex mutex = GetMutex(name, disableReEntry, mutexAutoRelease);

            return mutex.WaitAsync(waitTimeoutMilliseconds, ct, acceptDisconnectedMode);
        }

        /// <summary>
        /// Returns one CoreMutex per name, ignoring case. Example: "Orders" and "ORDERS" both map
        /// to the key "ORDERS" and share one object. An existing mutex must have the same re-entry
        /// setting or ArgumentException is thrown, and its auto-release flag is overwritten with
        /// the latest caller's value. A new mutex keeps the caller's spelling and is removed from
        /// the map when its release event fires.
        /// </summary>
        private CoreMutex GetMutex(string name, bool disableReEntry = false, bool mutexAutoRelease = true)
        {
            CheckDispose();

            var mutexKey = name.ToUpperInvariant();

            lock (_mutexes)
            {
                if (_mutexes.TryGetValue(mutexKey, out var mutex))
                {
                    if (mutex.IsReEntryDisabled != disableReEntry)
                    {
                        throw new ArgumentException($"Mutex already used with {nameof(disableReEntry)} = {mutex.IsReEntryDisabled}", nameof(disableReEntry));
                    }

                    mutex.AutoRelease = mutexAutoRelease;
                    return mutex;
                }

                mutex = new CoreMutex(CoreConnection, this, name, disableReEntry, mutexAutoRelease);

                mutex.OnReleased += OnMutexReleased;
                _mutexes.Add(mutexKey, mutex);
                return mutex;
            }
        }

        /// <summary>
        /// The key is rebuilt from the stored name with the same upper-casing as GetMutex, so the
        /// matching entry is removed.
        /// </summary>
        private void OnMutexReleased(CoreMutex mutex)
        {
            lock (_mutexes)
            {
                _mutexes.Remove(mutex.Name.ToUpperInvariant());
            }
        }

        /// <summary>Create a new CoreJobQueue</summary>
        public CoreJobQueue CreateJobQueue()
        {
            // Each call creates a new queue and tracks it until JobQueueDisposed removes it;
            // tracked queues are disposed by Disconnect, GoOffline and Dispose through the
            // children disposal.
            var jobQueue = new CoreJobQueue(this);

            lock (_jobQueues)
            {
                _jobQueues.Add(jobQueue);
            }

            return jobQueue;
        }

        /// <summary>
        /// Removing the queue here keeps a later children disposal from visiting it again; a queue
        /// that is not in the list is ignored.
        /// </summary>
        internal void JobQueueDisposed(CoreJobQueue coreJobQueue)
        {
            lock (_jobQueues)
            {
                _jobQueues.Remove(coreJobQueue);
            }
        }

        /// <summary>Create a new CoreStat</summary>
        public CoreStat CreateCoreStat()
        {
            // Follows the same tracking pattern as job queues, with CoreStatDisposed doing the
            // removal.
            var coreStat = new CoreStat(this);

            lock (_coreStats)
            {
                _coreStats.Add(coreStat);
            }

            return coreStat;
        }

        /// <summary>
        /// Removing the statistics object keeps a later children disposal from visiting it; an
        /// object that is not in the list is ignored.
        /// </summary>
        internal void CoreStatDisposed(CoreStat coreStat)
        {
            lock (_coreStats)
            {
                _coreStats.Remove(coreStat);
            }
        }
    }
}
