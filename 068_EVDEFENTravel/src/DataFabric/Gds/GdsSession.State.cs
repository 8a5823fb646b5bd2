using System;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using MivoNix.Client;
using MivoNix.Common;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.Queues;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// The state every GDS session carries and its life cycle. The session data (conversation, PCC,
/// the PNR in the work area "AAA") is kept in the session license, so a released session can be
/// taken from the pool and restored later; the PNR lock is the license's inter-license lock.
/// </summary>
public abstract partial class GdsSession
{
    /// <summary>
    /// How long a license or a PNR lock is waited for when the caller gives no time.
    /// </summary>
    private const int DefaultWaitTimeoutMs = 60000;

    private volatile bool _broken;
    private volatile bool _disposed;
    private bool _restored;
    private Task _inspectorTask;
    private GdsOfficeInfo _currentOffice;
    private readonly int _waitLockerMs = DefaultWaitTimeoutMs;
    private readonly object _callNumberLock = new();

    /// <summary>
    /// Names of the IATA fare rule categories by number, built on first use.
    /// </summary>
    private static ReadOnlyDictionary<int, string> _iataRulesCategories;

    #region Names

    /// <summary>
    /// The GDS-specific word for an office ("PCC", "Office ID").
    /// </summary>
    public static string PccName(GdsEnum gds) => GdsEnumExtender.PccName(gds);

    /// <summary>
    /// The GDS-specific word for a stored price ("PQ", "TST", ...).
    /// </summary>
    public static string PqName(GdsEnum gds) => GdsEnumExtender.PqName(gds);

    /// <summary>
    /// The GDS-specific word for a fare brand.
    /// </summary>
    public static string BrandName(GdsEnum gds) => GdsEnumExtender.BrandName(gds);

    #endregion

    #region Session state

    /// <summary>
    /// The license the session runs under; it also keeps the serialized session data.
    /// </summary>
    public CoreLicense SessionLicense { get; private set; }

    /// <summary>
    /// The data of the opened session; null while the session is closed.
    /// </summary>
    public GdsSessionData SessionData { get; protected set; }

    public string SessionId => SessionData?.ConversationId;

    public int CallNumber => SessionData?.CallNumber ?? 0;

    /// <summary>
    /// Counts the call about to be made in this conversation and returns its number (the first is
    /// 1). Without session data there is no conversation, and 0 is returned.
    /// </summary>
    public int BeforeNextCall()
    {
        var data = SessionData;
        if (data == null) return 0;
        lock (_callNumberLock)
            return ++data.CallNumber;
    }

    public string CurrentPCC => SessionData?.PCC;

    /// <summary>
    /// The PNR open in the work area; null when the area is empty.
    /// </summary>
    public string CurrentPNR => SessionData?.AAA;

    /// <summary>
    /// The PNR this session holds locked against other sessions; null when none.
    /// </summary>
    public string PNRLock => SessionLicense?.InterLicenseLock;

    public bool IsAAAFull => !string.IsNullOrWhiteSpace(SessionData?.AAA);

    /// <summary>
    /// The session can take commands: it has data with a conversation and is neither terminated,
    /// broken nor disposed.
    /// </summary>
    public bool IsReady => SessionData != null && !_terminated && !_broken && !_disposed && !string.IsNullOrEmpty(SessionData.ConversationId);

    public bool IsClosed => SessionData == null || _terminated;

    /// <summary>
    /// The session is ready and works in the PCC.
    /// </summary>
    public bool IsOpened(string pcc) => IsReady && string.Equals(CurrentPCC, pcc, StringComparison.OrdinalIgnoreCase);

    public bool IsDisposed => _disposed;

    /// <summary>
    /// Changes were made in the work area and not yet committed or ignored. Kept in the session
    /// data, so it travels with a pooled session.
    /// </summary>
    public bool IsDirty
    {
        get => SessionData?.IsDirty ?? false;
        set
        {
            if (SessionData != null) SessionData.IsDirty = value;
        }
    }

    /// <summary>
    /// The session stands in a queue (Sabre and cryptic Travelport sessions).
    /// </summary>
    public bool InQueueMode { get; protected set; }

    public virtual bool SupportInQueueMode => false;

    #endregion

    #region Last command and error

    /// <summary>
    /// The last command sent to the GDS.
    /// </summary>
    public string LastCommand { get; private set; }

    /// <summary>
    /// The command that gave the last error.
    /// </summary>
    public string LastErrorCommand { get; private set; }

    public AnalyzeErrorResult LastAnalyzedError { get; private set; }

    /// <summary>
    /// The text of the last error; null when none was recorded or the last result is OK.
    /// </summary>
    public string LastCommandError => LastAnalyzedError == null || LastAnalyzedError.ErrorResult == AnalyzeErrorResultEnum.OK ? null : LastAnalyzedError.ErrorMsg;

    public void SetLastCommandError(string command, AnalyzeErrorResult error)
    {
        LastErrorCommand = command;
        LastAnalyzedError = error;
        if (error != null && error.ErrorResult != AnalyzeErrorResultEnum.OK)
            _logger.Debug("{Gds} command {Command} error: {Error}", GDSType, command, error.ErrorMsg);
    }

    public void ClearLastCommandError()
    {
        LastErrorCommand = null;
        LastAnalyzedError = null;
    }

    /// <summary>
    /// Registers an error met by a function of this session.
    /// </summary>
    public void AddError(AnalyzeErrorResult error, string command)
    {
        lock (_errors)
            _errors.Add(new GdsSessionError(error, command));
    }

    #endregion

    #region Function call protocol

    public void Before(DataContext context, GdsFunctionTypeEnum functionType, string functionName)
    {
        LastCommand = functionName;
        OnBefore(context, functionName);
    }

    public Task BeforeAsync(DataContext context, GdsFunctionTypeEnum functionType, string functionName)
    {
        Before(context, functionType, functionName);
        return Task.CompletedTask;
    }

    /// <summary>
    /// After a successful command: a change leaves the work area dirty until it is committed or
    /// reset, and the changed booking parts are noted.
    /// </summary>
    public void AfterOk(DataContext context, string lastCommand, GdsFunctionTypeEnum functionType, GdsBookingPartEnum changedPart)
    {
        LastCommand = lastCommand;
        ApplyFunctionType(functionType, changedPart);
        OnAfter_OK(context, lastCommand, functionType, changedPart);
        StoreSessionData();
    }

    public async Task AfterOkAsync(DataContext context, string lastCommand, GdsFunctionTypeEnum functionType, GdsBookingPartEnum changedPart)
    {
        LastCommand = lastCommand;
        ApplyFunctionType(functionType, changedPart);
        OnAfter_OK(context, lastCommand, functionType, changedPart);
        await StoreSessionDataAsync().ConfigureAwait(false);
    }

    private void ApplyFunctionType(GdsFunctionTypeEnum functionType, GdsBookingPartEnum changedPart)
    {
        switch (functionType)
        {
            case GdsFunctionTypeEnum.ChangeBooking:
            case GdsFunctionTypeEnum.ChangeWithPossibleAutoCommit:
                IsDirty = true;
                BookingChangedParts |= changedPart;
                break;
            case GdsFunctionTypeEnum.CommitChanges:
            case GdsFunctionTypeEnum.ResetChanges:
                IsDirty = false;
                break;
        }
    }

    public void AfterError(DataContext context, AnalyzeErrorResult error, string lastCommand, GdsFunctionTypeEnum functionType)
    {
        LastCommand = lastCommand;
        SetLastCommandError(lastCommand, error);
        OnAfterError(context, lastCommand);
    }

    public async Task AfterErrorAsync(DataContext context, AnalyzeErrorResult error, string lastCommand, GdsFunctionTypeEnum functionType)
    {
        LastCommand = lastCommand;
        SetLastCommandError(lastCommand, error);
        await OnAfterErrorAsync(context, lastCommand).ConfigureAwait(false);
    }

    /// <summary>
    /// Bans new sessions of this GDS in the current office for the given time.
    /// </summary>
    public GdsAccessFreeze FreezeGdsAccess(DataContext context, TimeSpan freezePeriod)
        => GdsAccessFreeze.FreezeGdsAccess(context, GDSType, CurrentPCC, freezePeriod, LastCommandError ?? LastCommand);

    public Task<GdsAccessFreeze> FreezeGdsAccessAsync(DataContext context, TimeSpan freezePeriod, CancellationToken ct)
        => GdsAccessFreeze.FreezeGdsAccessAsync(context, GDSType, CurrentPCC, freezePeriod, LastCommandError ?? LastCommand, ct);

    #endregion

    #region Work area (AAA) and PNR lock

    /// <summary>
    /// Notes that the PNR is open in the work area.
    /// </summary>
    public void AaaFilled(DataContext context, string pnr)
    {
        if (SessionData != null) SessionData.AAA = pnr;
    }

    /// <summary>
    /// Notes that the work area is empty: no PNR, nothing pending, and the PNR lock is given up.
    /// Returns false when the session has no data.
    /// </summary>
    public bool AaaEmpty(DataContext context)
    {
        if (SessionData == null) return false;
        SessionData.AAA = null;
        IsDirty = false;
        SessionLicense?.ClearInterLicenseLock();
        StoreSessionData();
        return true;
    }

    public async Task<bool> AaaEmptyAsync(DataContext context)
    {
        if (SessionData == null) return false;
        SessionData.AAA = null;
        IsDirty = false;
        if (SessionLicense != null) await SessionLicense.ClearInterLicenseLockAsync().ConfigureAwait(false);
        await StoreSessionDataAsync().ConfigureAwait(false);
        return true;
    }

    /// <summary>
    /// Locks the PNR for this session, so no other session works on it; waits up to
    /// waitTimeoutMs (0 or less: no limit). Throws when the lock cannot be had.
    /// </summary>
    public void SetSessionLock(DataContext context, string pnr, int waitTimeoutMs = DefaultWaitTimeoutMs, CancellationToken cancellationToken = default)
    {
        if (SessionLicense == null)
            throw new ObjectLockException($"GDS session has no license to lock PNR {pnr}");
        if (SessionLicense.InterLicenseLock == pnr) return;
        using var cts = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
        if (waitTimeoutMs > 0) cts.CancelAfter(waitTimeoutMs);
        SessionLicense.SetInterLicenseLock(pnr, cts.Token);
    }

    public async Task SetSessionLockAsync(DataContext context, string pnr, int waitTimeoutMs = DefaultWaitTimeoutMs, CancellationToken cancellationToken = default)
    {
        if (SessionLicense == null)
            throw new ObjectLockException($"GDS session has no license to lock PNR {pnr}");
        using var cts = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
        if (waitTimeoutMs > 0) cts.CancelAfter(waitTimeoutMs);
        await SessionLicense.SetInterLicenseLockAsync(pnr, cts.Token).ConfigureAwait(false);
    }

    /// <summary>
    /// Empties the work area: the GDS's own clear first; when it fails, the session is opened
    /// anew in its office, as a new session holds no data.
    /// </summary>
    public bool ClearData(DataContext context)
    {
        if (SessionData == null) return false;
        if (OnClearData(context) || ReOpenSession(context, CurrentPCC, DefaultWaitTimeoutMs))
            return AaaEmpty(context);
        return false;
    }

    public async Task<bool> ClearDataAsync(DataContext context)
    {
        if (SessionData == null) return false;
        if (await OnClearDataAsync(context).ConfigureAwait(false) || await ReOpenSessionAsync(context, CurrentPCC, CancellationToken.None, DefaultWaitTimeoutMs).ConfigureAwait(false))
            return await AaaEmptyAsync(context).ConfigureAwait(false);
        return false;
    }

    #endregion

    #region Session data storage

    /// <summary>
    /// Saves the session data in the license (this also marks the license as used). False when
    /// there is no license or no data.
    /// </summary>
    public bool StoreSessionData()
    {
        if (SessionLicense == null || SessionData == null) return false;
        return SessionLicense.Used(SessionData.Serialize());
    }

    public async Task<bool> StoreSessionDataAsync()
    {
        if (SessionLicense == null || SessionData == null) return false;
        return await SessionLicense.UsedAsync(SessionData.Serialize()).ConfigureAwait(false);
    }

    #endregion

    #region Office

    /// <summary>
    /// The office info of the current PCC, kept until the PCC changes.
    /// </summary>
    public GdsOfficeInfo GetCurrentOffice(DataContext context)
    {
        if (_currentOffice == null || _currentOffice.OfficeId != CurrentPCC)
            _currentOffice = GetPccInfo(context, CurrentPCC);
        return _currentOffice;
    }

    public async Task<GdsOfficeInfo> GetCurrentOfficeAsync(DataContext context, CancellationToken ct)
    {
        if (_currentOffice == null || _currentOffice.OfficeId != CurrentPCC)
            _currentOffice = await GetCurrentPccInfoAsync(context, ct).ConfigureAwait(false);
        return _currentOffice;
    }

    #endregion

    #region Data context

    /// <summary>
    /// Sessions are kept in a data context under one key per GDS.
    /// </summary>
    public string DataContextToken => GetContextKey(GDSType);

    public int DataContextTokenPriority => 0;

    private static string GetContextKey(GdsEnum gds) => $"{nameof(GdsSession)}:{gds}";

    /// <summary>
    /// Makes this session the one the context (and its children) use for its GDS.
    /// </summary>
    public void PutSessionToContext(DataContext context)
    {
        context[DataContextToken] = this;
    }

    /// <summary>
    /// The session of the GDS kept in the context or its parents; null when there is none or it
    /// is disposed. An exception met on the way is passed on, unless dontThrowException is set:
    /// then it is logged and null is returned.
    /// </summary>
    public static GdsSession GetSessionFromContext(DataContext context, GdsEnum gds, bool dontThrowException = false)
    {
        try
        {
            var session = context.GetObject<GdsSession>(GetContextKey(gds), true);
            return session is { IsDisposed: false } ? session : null;
        }
        catch (Exception e) when (dontThrowException)
        {
            Serilog.Log.ForContext<GdsSession>().Warning(e, "Cannot get {Gds} session from the data context", gds);
            return null;
        }
    }

    #endregion

    #region Session types

    /// <summary>
    /// The session class of the GDS, as its backend's configuration names it; null when no
    /// backend of the GDS is registered.
    /// </summary>
    public static Type GetSessionType(GdsEnum gds)
    {
        if (_gdsClassTypes.TryGetValue(gds, out var type)) return type;
        type = GdsConfiguration.GetConfiguration(gds)?.SessionType;
        if (type != null) _gdsClassTypes[gds] = type;
        return type;
    }

    public static async Task<Type> GetSessionTypeAsync(GdsEnum gds)
    {
        if (_gdsClassTypes.TryGetValue(gds, out var type)) return type;
        type = (await GdsConfiguration.GetConfigurationAsync(gds).ConfigureAwait(false))?.SessionType;
        if (type != null) _gdsClassTypes[gds] = type;
        return type;
    }

    /// <summary>
    /// A new, unopened session object of the GDS; null when its type is unknown.
    /// </summary>
    public static GdsSession ConstructSessionObject(GdsEnum gds)
        => GetSessionType(gds)?.GetConstructor(Type.EmptyTypes)?.Invoke(null) as GdsSession;

    public static async Task<GdsSession> ConstructSessionObjectAsync(GdsEnum gds)
        => (await GetSessionTypeAsync(gds).ConfigureAwait(false))?.GetConstructor(Type.EmptyTypes)?.Invoke(null) as GdsSession;

    /// <summary>
    /// A conversation id from the GDS's configuration, different from the last one given.
    /// </summary>
    protected string GenerateConversationId()
        => GdsConfiguration.GetConfiguration(GDSType)?.GenerateConversationId(GDSType) ?? Guid.NewGuid().ToString("N");

    protected async Task<string> GenerateConversationIdAsync()
    {
        var configuration = await GdsConfiguration.GetConfigurationAsync(GDSType).ConfigureAwait(false);
        return configuration != null ? await configuration.GenerateConversationIdAsync(GDSType).ConfigureAwait(false) : Guid.NewGuid().ToString("N");
    }

    /// <summary>
    /// The text the license server looks for in the data of pooled licenses, so a session already
    /// in the office is taken first; null asks for any.
    /// </summary>
    protected virtual string GetPccDataSearch(string pcc) => string.IsNullOrWhiteSpace(pcc) ? null : pcc;

    #endregion

    #region Open, reopen and terminate

    /// <summary>
    /// The session of the GDS already opened in the context (switched to the PCC when one is
    /// given), or a new one: taken from the pool when the license brings session data, else
    /// created in the GDS. A new session is put into the context.
    /// </summary>
    public static async Task<GdsSessionCreationResult> GetOrCreateOpenedSessionAsync(DataContext context, GdsEnum gds, string pcc = null,
        CancellationToken ct = default, int waitTimeoutMs = DefaultWaitTimeoutMs, CoreLicense license = null)
    {
        var session = GetSessionFromContext(context, gds);
        if (session is { IsReady: true } && (license == null || ReferenceEquals(license, session.SessionLicense)))
        {
            if (string.IsNullOrWhiteSpace(pcc) || session.CurrentPCC == pcc || await session.SwitchPccAsync(context, pcc, ct).ConfigureAwait(false))
                return new GdsSessionCreationResult(session);
            return new GdsSessionCreationResult(session.LastAnalyzedError ?? AnalyzeErrorResult.Error($"Cannot switch {gds} session to {PccName(gds)} {pcc}."), session);
        }

        var freeze = await GdsAccessFreeze.IsAccessFrozenAsync(context, gds, pcc, ct).ConfigureAwait(false);
        if (freeze != null && freeze.FrozenUntilUtc > DateTime.UtcNow)
            return new GdsSessionCreationResult(AnalyzeErrorResult.Freeze(
                $"The creation of new {gds} sessions is banned until {freeze.FrozenUntilUtc:u}. {freeze.Reason}", freeze.FrozenUntilUtc - DateTime.UtcNow));

        session = await StartAsync(gds, license).ConfigureAwait(false);
        if (session == null)
            return new GdsSessionCreationResult(AnalyzeErrorResult.NoRepeat($"No session type is known for {gds}."));

        try
        {
            if (await session.OpenAsync(context, pcc, ct, waitTimeoutMs).ConfigureAwait(false))
                return new GdsSessionCreationResult(session);
        }
        catch (OperationCanceledException) when (ct.IsCancellationRequested)
        {
            await session.DisposeAsync(context).ConfigureAwait(false);
            throw;
        }
        catch (Exception e)
        {
            session._logger.Warning(e, "Cannot open {Gds} session for {Pcc}", gds, pcc);
            session.SetLastCommandError(nameof(GetOrCreateOpenedSessionAsync), AnalyzeErrorResult.Error(e.Message));
        }

        var error = session.LastAnalyzedError ?? AnalyzeErrorResult.Error($"Cannot open {gds} session for {PccName(gds)} {pcc}.");
        await session.DisposeAsync(context).ConfigureAwait(false);
        return new GdsSessionCreationResult(error);
    }

    public static GdsSessionCreationResult GetOrCreateOpenedSession(DataContext context, GdsEnum gds, string pcc = null, int waitTimeoutMs = DefaultWaitTimeoutMs)
        => AsyncHelpers.RunSync(() => GetOrCreateOpenedSessionAsync(context, gds, pcc, CancellationToken.None, waitTimeoutMs));

    /// <summary>
    /// Takes a license (when none is attached yet) and opens the session with it: the session
    /// data the license keeps is restored, else a new session is created in the GDS. Then the
    /// session is put into the context and switched to the PCC when one is given.
    /// </summary>
    private async Task<bool> OpenAsync(DataContext context, string pcc, CancellationToken ct, int waitTimeoutMs)
    {
        await EnsureSessionLicenseAsync(context, pcc, waitTimeoutMs, ct).ConfigureAwait(false);

        GdsSessionData restored = null;
        if (!string.IsNullOrEmpty(SessionLicense?.Data))
        {
            try
            {
                restored = DeserializeSessionData(SessionLicense.Data);
            }
            catch (Exception e)
            {
                _logger.Warning(e, "Cannot restore {Gds} session data from license {Token}", GDSType, SessionLicense.Token);
            }
        }

        _broken = false;
        if (restored != null && !string.IsNullOrEmpty(restored.ConversationId))
        {
            SessionData = restored;
            _restored = true;
            _terminated = false;
            HistoryItemGdsSessionRestored.Record(context, this);
            if (!string.IsNullOrWhiteSpace(SessionData.MandatoryCommand) && !await CallMandatoryCommandAsync(context).ConfigureAwait(false))
            {
                await TerminateAsync(context, true).ConfigureAwait(false);
                return false;
            }
        }
        else
        {
            var initialPcc = string.IsNullOrWhiteSpace(pcc) ? (await GdsConfiguration.GetConfigurationAsync(GDSType).ConfigureAwait(false))?.IPCC : pcc;
            SessionData = CreateSessionData(await GenerateConversationIdAsync().ConfigureAwait(false), initialPcc, context.ContextId);
            _restored = false;
            _terminated = false;
            if (!await OnCreateSessionAsync(context, ct).ConfigureAwait(false))
            {
                if (LastAnalyzedError == null)
                    SetLastCommandError(nameof(OnCreateSessionAsync), AnalyzeErrorResult.Error($"Cannot create {GDSType} session."));
                await TerminateAsync(context, true).ConfigureAwait(false);
                return false;
            }
            HistoryItemGdsSessionCreated.Record(context, this);
        }

        PutSessionToContext(context);
        await StoreSessionDataAsync().ConfigureAwait(false);
        StartInspections();

        if (!string.IsNullOrWhiteSpace(pcc) && CurrentPCC != pcc)
            return await SwitchPccAsync(context, pcc, ct).ConfigureAwait(false);
        return IsReady;
    }

    /// <summary>
    /// Ends the current connection and opens a new session in the PCC (the current one when none
    /// is given). True when the new session is ready.
    /// </summary>
    public async Task<bool> ReOpenSessionAsync(DataContext context, string pcc, CancellationToken ct, int timeout = DefaultWaitTimeoutMs)
    {
        pcc ??= CurrentPCC ?? SessionData?.InitialPCC;
        if (!IsClosed) await TerminateAsync(context, true).ConfigureAwait(false);
        if (_disposed) return false;
        try
        {
            return await OpenAsync(context, pcc, ct, timeout).ConfigureAwait(false);
        }
        catch (OperationCanceledException) when (ct.IsCancellationRequested)
        {
            return false;
        }
        catch (Exception e)
        {
            _logger.Warning(e, "Cannot reopen {Gds} session for {Pcc}", GDSType, pcc);
            SetLastCommandError(nameof(ReOpenSessionAsync), AnalyzeErrorResult.Error(e.Message));
            return false;
        }
    }

    public bool ReOpenSession(DataContext context, string pcc, int timeout = DefaultWaitTimeoutMs)
        => AsyncHelpers.RunSync(() => ReOpenSessionAsync(context, pcc, CancellationToken.None, timeout));

    /// <summary>
    /// Reopens the session and reads again the PNR it held (the locked one first).
    /// </summary>
    public async Task<bool> ReopenSessionAndReloadPnrAsync(DataContext context, string pcc, CancellationToken ct, int timeout = DefaultWaitTimeoutMs)
    {
        var pnr = PNRLock ?? CurrentPNR;
        var mandatoryLock = !string.IsNullOrWhiteSpace(PNRLock);
        if (!await ReOpenSessionAsync(context, pcc, ct, timeout).ConfigureAwait(false))
            return false;
        if (string.IsNullOrWhiteSpace(pnr))
            return true;
        return await GetBookResponseByPnrAsync(context, pnr, ct, BookingChangedParts, mandatoryLock).ConfigureAwait(false) != null;
    }

    public bool ReopenSessionAndReloadPnr(DataContext context, string pcc, int timeout = DefaultWaitTimeoutMs)
        => AsyncHelpers.RunSync(() => ReopenSessionAndReloadPnrAsync(context, pcc, CancellationToken.None, timeout));

    /// <summary>
    /// Checks that the GDS still answers. A session that is not ready fails at once. With reopen
    /// set, a failed check opens the session anew.
    /// </summary>
    public async Task<bool> CheckConnectionAsync(DataContext context, bool reopen, CancellationToken ct, TimeSpan? requiredSessionIdleTime = null)
    {
        var ok = IsReady && await OnCheckConnectionAsync(context, ct, requiredSessionIdleTime).ConfigureAwait(false);
        if (!ok && reopen && !_disposed)
            ok = await ReOpenSessionAsync(context, CurrentPCC, ct).ConfigureAwait(false);
        return ok;
    }

    /// <summary>
    /// Ends the session in the GDS once; clearConnection tells the GDS session to close its
    /// connection too. The session data is dropped and cleared in the license, so a terminated
    /// session is never restored from the pool. Errors are logged, not thrown.
    /// </summary>
    public async Task TerminateAsync(DataContext context, bool clearConnection = false)
    {
        if (_terminated) return;
        await _terminateLocker.WaitAsync().ConfigureAwait(false);
        try
        {
            if (_terminated) return;
            try
            {
                await OnTerminateAsync(context, clearConnection).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                _logger.Error(e, "Terminate {Gds} session {SessionId}", GDSType, SessionId);
            }
            _terminated = true;
            HistoryItemGdsSessionClosed.Record(context, this);
            SessionData = null;
            InQueueMode = false;
            try
            {
                if (SessionLicense != null && SessionLicense.State != CoreLicenseStateEnum.Released)
                {
                    await SessionLicense.ClearInterLicenseLockAsync().ConfigureAwait(false);
                    await SessionLicense.UsedAsync(null).ConfigureAwait(false);
                }
            }
            catch (Exception e)
            {
                _logger.Warning(e, "Cannot clear the license of the terminated {Gds} session", GDSType);
            }
        }
        finally
        {
            _terminateLocker.Release();
        }
    }

    public void Terminate(DataContext context, bool clearConnection = false)
    {
        if (_terminated) return;
        _terminateLocker.Wait();
        try
        {
            if (_terminated) return;
            try
            {
                OnTerminate(context, clearConnection);
            }
            catch (Exception e)
            {
                _logger.Error(e, "Terminate {Gds} session {SessionId}", GDSType, SessionId);
            }
            _terminated = true;
            HistoryItemGdsSessionClosed.Record(context, this);
            SessionData = null;
            InQueueMode = false;
            try
            {
                if (SessionLicense != null && SessionLicense.State != CoreLicenseStateEnum.Released)
                {
                    SessionLicense.ClearInterLicenseLock();
                    SessionLicense.Used(null);
                }
            }
            catch (Exception e)
            {
                _logger.Warning(e, "Cannot clear the license of the terminated {Gds} session", GDSType);
            }
        }
        finally
        {
            _terminateLocker.Release();
        }
    }

    #endregion

    #region Queue

    /// <summary>
    /// Enters the queue and opens its first PNR.
    /// </summary>
    public Task<GdsQueuePlacementId> QueueFirstAsync(DataContext context, GdsQueueDescriptor queue, CancellationToken ct)
        => OnQueueFirstAsync(context, queue, ct);

    /// <summary>
    /// Moves to the next PNR of the queue, committing and/or removing the current one.
    /// </summary>
    public Task<GdsQueuePlacementId> QueueNextAsync(DataContext context, bool doCommit, bool doRemove, CancellationToken ct)
        => OnQueueNextAsync(context, doCommit, doRemove, ct);

    protected virtual Task<GdsQueuePlacementId> OnQueueFirstAsync(DataContext context, GdsQueueDescriptor queue, CancellationToken ct)
    {
        throw new NotSupportedException($"Queue mode is not supported for {GDSType}");
    }

    #endregion

    #region Dispose

    /// <summary>
    /// Releases the session. A ready session with an empty, clean work area that is younger than
    /// MaxPoolTtl goes back to the pool (its data stays in the license); any other is terminated.
    /// The license is released in both cases and the session leaves the context.
    /// </summary>
    public async Task DisposeAsync(DataContext context)
    {
        if (_disposed) return;
        try
        {
            await InspectorDisposeAsync().ConfigureAwait(false);
            var pooled = false;
            if (IsReady && !NotForPool && SessionLicense != null && DateTime.UtcNow - SessionData.Created < MaxPoolTtl)
            {
                try
                {
                    if (IsAAAFull || IsDirty)
                        await IgnoreAndFlushAaaAsync(context, CancellationToken.None).ConfigureAwait(false);
                    pooled = IsReady && !IsAAAFull && !IsDirty && await StoreSessionDataAsync().ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    _logger.Warning(e, "Cannot return {Gds} session {SessionId} to the pool", GDSType, SessionId);
                }
            }

            if (pooled)
                HistoryItemGdsSessionPooled.Record(context, this);
            else
                await TerminateAsync(context, true).ConfigureAwait(false);

            if (SessionLicense != null)
                await SessionLicense.ReleaseAsync().ConfigureAwait(false);
            if (_transport != null)
                await _transport.DisposeAsync().ConfigureAwait(false);
        }
        catch (Exception e)
        {
            _logger.Error(e, "Dispose {Gds} session", GDSType);
        }
        finally
        {
            _disposed = true;
            if (context[DataContextToken] == this) context[DataContextToken] = null;
        }
    }

    public async ValueTask DisposeAsync()
    {
        if (_disposed) return;
        await using var context = new DataContext();
        await DisposeAsync(context).ConfigureAwait(false);
        GC.SuppressFinalize(this);
    }

    #endregion
}
